#!/bin/bash
# Builds the program and its tests, then runs the tests under Xvfb with Mono.
set -e
cd "$(dirname "$0")"
dotnet build PRITAZA.Tests.csproj -nologo -v q
cd bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe PRITAZA.Tests.dll -noappdomain -parallel none "$@"
