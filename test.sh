#!/usr/bin/env bash
# 프로그램과 시험을 빌드하고, xunit 시험을 Mono 와 Xvfb 에서 돌린다.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -c Release tests/Kiwoom_auto.Tests
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/Kiwoom_auto.Tests/bin/Release/net48
rm -f stock.accdb
# 시험은 사용자의 저장된 설정(~/.local/share)을 읽거나 덮어쓰지 않도록 빈 폴더를 쓴다
export XDG_DATA_HOME="$(mktemp -d)" XDG_CONFIG_HOME="$(mktemp -d)"
out="$(mktemp)"
status=0
MONO_IOMAP=all timeout 900 xvfb-run -a mono "$runner" Kiwoom_auto.Tests.dll > "$out" 2>&1 || status=$?
cat "$out"
summary="$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$out" | tail -1)"
if [ -n "$summary" ]; then
  read -r total errors failed <<< "$(echo "$summary" | grep -o '[0-9]*' | tr '\n' ' ')"
  echo "$((total - errors - failed)) passed, $((errors + failed)) failed"
fi
rm -rf "$out" "$XDG_DATA_HOME" "$XDG_CONFIG_HOME"
exit "$status"
