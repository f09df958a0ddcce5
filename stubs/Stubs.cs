// Stand-ins for the engine, the state-machine runtime and the cutscene library, which no registry serves.
using System;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// This stub takes component instances, which GetComponent searches by type; Unity's
    /// constructor instead takes a name and component types.
    /// </summary>
    public class GameObject(params object[] components)
    {
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }
}

namespace UnityEngine.UI
{
}

namespace HutongGames.PlayMaker
{
    public enum UIHint { Variable }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string text) { } }
    public class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(string category) { } }
    public class RequiredFieldAttribute : Attribute { }
    public class CheckForComponentAttribute : Attribute { public CheckForComponentAttribute(Type type) { } }
    public class UIHintAttribute : Attribute { public UIHintAttribute(UIHint hint) { } }
    public class FsmGameObject { public UnityEngine.GameObject Value; }
    public class FsmFloat { public float Value; }

    public abstract class FsmStateAction
    {
        public bool Finished;

        public virtual void Reset() { }
        public virtual void OnEnter() { }
        public virtual void OnUpdate() { }
        public void Finish() => Finished = true;
        public void LogError(string text) => Console.Error.WriteLine(text);
    }
}

namespace Slate
{
    public class Cutscene
    {
        public float length;
        public float currentTime;
        public float remainingTime => length - currentTime;
    }
}
