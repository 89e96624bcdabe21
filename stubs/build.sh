#!/bin/sh
# Builds the stand-in for the card's driver library (VGADriver.c). Here (and in CI) it is built
# as stubs/VGADriver.so, so that it is known to compile.
# On Windows the program loads VGADriver.dll from the folder of itracker2.exe. The program is a
# 32-bit process (x86), so build the DLL 32-bit with MinGW (stdcall; --kill-at keeps the export
# names plain):
#   i686-w64-mingw32-gcc -shared -Wl,--kill-at -o VGADriver.dll VGADriver.c
set -e
cd "$(dirname "$0")"
gcc -Wall -shared -fPIC -o VGADriver.so VGADriver.c
