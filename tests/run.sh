#!/usr/bin/env bash
cd "$(dirname "$0")/.." || exit 1
dotnet build src/private/PR03 -v q -nologo || exit 1
pass=0; fail=0
check() { # word, key, encrypted, decrypted
  out=$(printf '33\n%s\n%s\n\n' "$1" "$2" | dotnet src/private/PR03/bin/Debug/net10.0/PR03.dll 2>&1)
  if printf '%s\n' "$out" | grep -qzP "(^|\n)$3\n(.*\n)*$4\n"; then pass=$((pass+1)); else echo "$out"; fail=$((fail+1)); fi
}
check ПРИВЕТ КЛЮЧИК ЪЬЖЩНЭ ПРИВЕТ
# a short key wraps; lowercase is read as capitals; a space in the word stays, in the key is skipped
check 'привет мир' 'кл юч' 'ЪЬЖЩПЮ ДУЬ' 'ПРИВЕТ МИР'
echo "$pass passed, $fail failed"; [ "$fail" = 0 ]
