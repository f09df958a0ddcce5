#!/bin/sh
# Builds once, then runs the example on each case and compares all it prints.
dotnet build -v q || exit 1
passed=0
failed=0
check()
{
    expected=$1
    shift
    actual=$(dotnet bin/Debug/net10.0/GetRemainingTime.dll "$@" 2>&1)
    if [ "$actual" = "$expected" ]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL $*: $actual"
    fi
}
check "$(printf '3\n2\n1\n0')" 3
check 3 3 once
check "$(printf 'Null Cutscene\n0')"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
