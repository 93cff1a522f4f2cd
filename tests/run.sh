#!/usr/bin/env bash
# Runs each job from the example; the browser stand-in prints its address.
cd "$(dirname "$0")/.." && PATH=$PWD/stubs:$PATH
run='mono example/bin/Debug/net48/Example.exe'
pass=0 fail=0
check() { [ "$2" = "$3" ] && ((++pass)) || { ((++fail)); echo "FAIL $1: $2"; }; }
check Do "$($run zhang)" 'http://oa.lan/login.aspx?loginid=zhang&pwd=Zh@2026'
check WDo "$($run zhang external)" 'https://oa.example/login.aspx?loginid=zhang&pwd=Zh@2026'
check 'unknown user' "$(timeout 60 xvfb-run -a bash -c "$run nobody & xdotool search --sync --name '^OA$' >/dev/null && echo box && sleep 1 && xdotool key Return; wait \$!")" box
echo "$pass passed, $fail failed"
((!fail))
