#!/bin/sh
# Builds the dhnetsdk stand-in (libdhnetsdk.so) into the folder given (default: this folder).
# Mono finds it for [DllImport("dhnetsdk")] as libdhnetsdk.so next to the exe/test assembly or on LD_LIBRARY_PATH.
set -e
cd "$(dirname "$0")"
OUT="${1:-.}"
mkdir -p "$OUT"
gcc -shared -fPIC -O2 -Wall -Wextra -o "$OUT/libdhnetsdk.so" dhnetsdk.c -lpthread
