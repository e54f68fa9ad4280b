#!/bin/sh
# Builds the LeitoraUSB stand-in as libLeitoraUSB.so into the folder given (default: this folder).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o "${1:-.}/libLeitoraUSB.so" leitorausb.c
