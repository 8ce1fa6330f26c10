#!/bin/bash
# Starts the webmail stand-in, then the example that plays Outlook, with an account the webmail knows
# and one it does not. The port is the one in the add-in's setting (src/elrivan.json).
set -e
cd "$(dirname "$0")/.."
dotnet build elrivan.sln -v q -nologo
port=$(sed -n 's/.*127\.0\.0\.1:\([0-9]*\).*/\1/p' src/elrivan.json)
mono stubs/Webmail/bin/Debug/net48/Webmail.exe "$port" &
trap 'kill $!' EXIT
PATH="$PWD/stubs:$PATH" mono examples/OutlookHost/bin/Debug/net48/OutlookHost.exe zhangwei@corp.example guest@elsewhere.example
