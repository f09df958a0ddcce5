/*
 * Reads a Slate Cutscene's remaining time into a PlayMaker float variable. OnEnter finds and
 * caches the component, then copies the value once. If everyFrame is false the action then
 * finishes; otherwise OnUpdate copies it again each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Slate;
using Slate;

namespace HutongGames.PlayMaker.Slate
{
    [Tooltip("Get and save the remaining time of a cutscene")]
    [ActionCategory("SLATE")]
    public class GetRemainingTime : FsmStateAction
    {

        [RequiredField]
        [CheckForComponent(typeof(Cutscene))]
        public FsmGameObject cutsceneGameObject;
        [RequiredField]
        [UIHint(UIHint.Variable)]
        public FsmFloat storeResult;
        public bool everyFrame;
        /// <summary>
        /// Set only in OnEnter, so the component is looked up again only when the state is
        /// re-entered.
        /// </summary>
        private Cutscene cutscene;

        public override void Reset()
        {
            cutsceneGameObject = null;
            storeResult = null;
            everyFrame = true;
        }

        public override void OnEnter()
        {
            // Checks both the FsmGameObject and its value for null, so a missing object gives a
            // null cutscene rather than an exception.
            cutscene = cutsceneGameObject != null && cutsceneGameObject.Value != null ? cutsceneGameObject.Value.GetComponent<Cutscene>() : null;
            if (cutscene == null)
            {
                LogError("Null Cutscene");
                // Returns without Finish, so the action stays active, and OnUpdate does nothing
                // because cutscene is null.
                return;
            } else
            {
                storeResult.Value = cutscene.remainingTime;
                if (!everyFrame)
                {
                    Finish();
                }
            }
        }

        public override void OnUpdate()
        {
            if (cutscene != null)
            {
                storeResult.Value = cutscene.remainingTime;
            }
        }
    }
}
