#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono (the README's build-and-test command).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Multi100.slnx -c Release -nologo -v minimal
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The tax codes reallocation test builds its form, which needs an X display: Xvfb gives one
# where there is none.
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
# -noshadow: the native stand-ins are found beside the assemblies, not in a shadow copy.
"${display[@]}" mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow
