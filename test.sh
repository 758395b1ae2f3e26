#!/bin/bash
# Installs what is missing (Debian: mono-complete, mono-fastcgi-server4, nginx, curl; then the NuGet and npm packages
# through the build), builds everything and runs every test. Ends with a line "N passed, N failed".
cd "$(dirname "$0")"
need=""
for p in mono-complete mono-fastcgi-server4 nginx curl; do dpkg -s "$p" > /dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need > /dev/null || exit 1
fi
./start.sh stop
dotnet build all.slnx --nologo -v q || exit 1
rm -rf .run/tests
dotnet test tests/Tests.csproj --no-build --logger "trx;LogFileName=results.trx" --results-directory .run/tests
rc=$?
counters=$(grep -o '<Counters [^>]*>' .run/tests/results.trx 2>/dev/null)
passed=$(echo "$counters" | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*')
failed=$(echo "$counters" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*')
echo "${passed:-0} passed, ${failed:-0} failed"
exit $rc
