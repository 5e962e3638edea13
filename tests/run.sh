#!/usr/bin/env bash
# The job: run from src/ as the README starts it; the program stops at its own check before Save.
cd "$(dirname "$0")/../src" && rm -f Output.xlsx
out=$(dotnet run 2>&1)
if grep -q "The expected value is : Left and the actual is: Right" <<<"$out" && [ ! -e Output.xlsx ]; then
  echo "1 passed, 0 failed"
else
  echo "$out"; echo "0 passed, 1 failed"; exit 1
fi
