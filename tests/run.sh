#!/usr/bin/env bash
cd "$(dirname "$0")/.." || exit 1
dotnet build src/private/PR03 -v q -nologo || exit 1
out=$(printf '33\nПРИВЕТ\nКЛЮЧИК\n\n' | dotnet src/private/PR03/bin/Debug/net10.0/PR03.dll)
if printf '%s\n' "$out" | grep -qzP '(^|\n)ЪЬЖЩНЭ\n(.*\n)*ПРИВЕТ\n'; then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
