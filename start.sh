#!/usr/bin/env bash
# Builds LORVINOR and the tool stand-ins into out/, starts the server stand-in and runs the program under Mono.
# Where there is no display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
dotnet build LORVINOR.csproj -c Release -o out
dotnet build stubs/Tool/Tool.csproj -c Release -o out/tool
for tool in PFRouterDetector PFStaticIP PFConfig PFPortChecker FindPassword RouterLogin PortFinder PFRSG; do
    cp out/tool/Tool.exe "out/$tool.exe"
done
python3 stubs/server.py &
server=$!
trap 'kill $server' EXIT
cd out
MONO_IOMAP=all mono LORVINOR.exe
