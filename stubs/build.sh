#!/bin/sh
# Builds the stand-in for the card's driver library (VGADriver.c). Here (and in CI) it is built
# as stubs/VGADriver.so, so that it is known to compile.
# On Windows the program loads VGADriver.dll from the folder of itracker2.exe. The program is
# AnyCPU, so it runs as a 64-bit process on 64-bit Windows; build the DLL with MinGW:
#   x86_64-w64-mingw32-gcc -shared -o VGADriver.dll VGADriver.c
# For 32-bit Windows (stdcall; --kill-at keeps the export names plain):
#   i686-w64-mingw32-gcc -shared -Wl,--kill-at -o VGADriver.dll VGADriver.c
set -e
cd "$(dirname "$0")"
gcc -Wall -shared -fPIC -o VGADriver.so VGADriver.c
