#!/usr/bin/env bash
# Start command (README): builds the program, the board stand-in (BoardStub) and the pseudo-terminal
# shim (ptyshim.so), starts the stand-in serving COM1 in the exe's folder, then the program there.
# The stand-in's inputs can be given: bash stubs/start.sh [v0 ... v7 irq]
set -e
cd "$(dirname "$0")/.."
if [ $# -eq 0 ]; then set -- 1.28 -2.56 11 2.56 0 5.12 -11 0.64 3; fi
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
dotnet build src
dotnet build stubs
shim="$PWD/stubs/ptyshim.so"
board="$PWD/stubs/bin/Debug/net48/BoardStub.exe"
cd src/bin/Debug/net48
rm -f COM1
mono "$board" COM1 . "$@" &
trap "kill $!" EXIT
until [ -e COM1 ]; do sleep 0.2; done
MONO_IOMAP=all LD_PRELOAD="$shim" mono calib323_pc.exe
