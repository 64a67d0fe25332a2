#!/usr/bin/env bash
# Builds once, then runs the program for each case with its answers on standard input and
# compares its whole standard output with what is expected.
cd "$(dirname "$0")/.."
dotnet build -o bin/tests || exit 1
prompts=$' ¿Cuántas filas deseas? \n ¿Cuántas columnas deseas?\n'
passed=0 failed=0
check() { # name, answers, expected output
  actual=$(printf "$2" | dotnet bin/tests/Program.dll; echo .)
  if [ "$actual" = "$3." ]; then passed=$((passed + 1)); else
    failed=$((failed + 1)); printf 'FAIL %s:\n%s\n' "$1" "${actual%.}"; fi
}
check "2 rows, 3 columns" '2\n3\n' "$prompts"$' [ 1 ]  [ 2 ]  [ 3 ] \n [ 4 ]  [ 5 ]  [ 6 ] \n'
check "no rows" '0\n3\n' "$prompts"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
