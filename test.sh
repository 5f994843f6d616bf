#!/bin/bash
# Builds the launcher, then runs its jobs under Mono with the stand-ins in stubs/.
cd "$(dirname "$0")"
dotnet build -v q -nologo src/Projects/ClickOnce/Launcher || exit 1
export MONO_IOMAP=all MONO_TRACE_LISTENER=Console.Error PATH=$PWD/stubs:$PATH
p=0 f=0 s="Fabrikam - Rule Manager.appref-ms"
t() { # the output expected, then the launcher's arguments
	e=$1; shift
	o=$(mono src/Projects/ClickOnce/Launcher/bin/Debug/net48/Launcher.exe "$@" 2>&1)
	if [ "$o" = "$e" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $*: $o"; fi
}
rm -rf /Fabrikam
t ""
t "got argument x" install x
t "installed /Fabrikam" install
t "started /Fabrikam/$s 0"
t "started /Fabrikam/$s 2 My Rules b" "My Rules" b
mkdir "/Fabrikam/Rule Manager" && cp "/Fabrikam/$s" "/Fabrikam/Rule Manager/"
t "started /Fabrikam/Rule Manager/$s 0"
t "started /Fabrikam/Rule Manager/$s 1 a" a
rm -rf /Fabrikam
echo "$p passed, $f failed"
[ $f = 0 ]
