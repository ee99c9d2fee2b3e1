#!/usr/bin/env bash
# Builds the program and its tests and runs them under Mono on a virtual X display, with the serial-line stand-ins.
set -e
cd "$(dirname "$0")/.."
dotnet build tests -c Release
gcc -shared -fPIC -o tests/bin/Release/net48/ptyioctl.so stubs/ptyioctl.c -ldl
MONO_IOMAP=all LD_PRELOAD="$PWD/tests/bin/Release/net48/ptyioctl.so" xvfb-run -a mono tests/bin/Release/net48/Caliper_Timing_Data.Tests.exe
