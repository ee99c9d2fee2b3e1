#!/usr/bin/env bash
# Builds Data Logger and starts it under Mono with the serial-line stand-ins (README.md).
set -e
cd "$(dirname "$0")"
dotnet build src -c Release -o build
dotnet build stubs/SerialEvents -c Release -o build
gcc -shared -fPIC -o build/ptyioctl.so stubs/ptyioctl.c -ldl
MONO_IOMAP=all LD_PRELOAD="$PWD/build/ptyioctl.so" exec mono build/SerialEvents.exe build/Caliper_Timing_Data.exe
