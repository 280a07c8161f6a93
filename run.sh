#!/usr/bin/env bash
# Builds the program and the reader stand-in, starts the stand-in on 127.0.0.1:4001 with the tags
# of stubs/tags.txt, then the program under Mono; the stand-in stops when the program closes.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
fi
dotnet build stubs/ReaderStub/ReaderStub.csproj -nologo -v q
mono stubs/ReaderStub/bin/Debug/net48/ReaderStub.exe 4001 "$PWD/stubs/tags.txt" &
stub=$!
trap 'kill $stub' EXIT
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    MONO_IOMAP=all mono R2000Demo.exe
else
    MONO_IOMAP=all xvfb-run -a mono R2000Demo.exe
fi
