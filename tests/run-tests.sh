#!/usr/bin/env bash
# Builds the program and the tests, then runs every test under Mono with a fresh HOME.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q
home=$(mktemp -d)
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net48*' | head -n 1)
HOME="$home" MONO_IOMAP=all mono "$runner" tests/bin/Debug/Tests.dll -parallel none
