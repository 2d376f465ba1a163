#!/bin/sh
# Stand-in Windows API libraries for caltalia under Mono (see kernel32.c, user32.c).
# usage: sh stubs/winapi/build.sh <dir of caltalia.exe>
# Builds libkernel32.so and libuser32.so into that directory; caltalia.exe.config (this folder)
# maps the DLL names the program imports ("kernel32", "kernel32.dll", "user32.dll") to them.
set -e
out=${1:?usage: build.sh <output dir>}
src=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$out"
cc=${CC:-gcc}
$cc -shared -fPIC -O2 -Wall -fvisibility=hidden -o "$out/libkernel32.so" "$src/kernel32.c" -ldl
$cc -shared -fPIC -O2 -Wall -fvisibility=hidden -o "$out/libuser32.so" "$src/user32.c"
