#!/usr/bin/env bash
# Starts the web-service stand-in on 127.0.0.1:5057 in the background, then RensaVio against it
# (src/App.config points there); the stand-in ends when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build RensaVio.sln -v q -nologo
dotnet stubs/WebService/bin/Debug/net10.0/WebService.dll --urls http://127.0.0.1:5057 &
standin=$!
trap 'kill $standin' EXIT
sleep 2
mono src/bin/Debug/net48/RensaVio.exe
