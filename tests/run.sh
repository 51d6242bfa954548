#!/usr/bin/env bash
# Runs the built program as a user does, a word piped in, and checks the encrypted word it prints.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
passed=0 failed=0
check() {
	got=$(printf '%s\n\n' "$1" | dotnet bin/Debug/net10.0/PR_1.dll | tail -n 1)
	if [ "$got" = "Зашифрованное слово - $2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: '$1' gave '$got', expected '$2'"; fi
}
check hello fnnvd
# The rules: j is read as i; characters outside the square add nothing; an empty word ends with an empty one.
check jam fob
check 'h-I i!' go
check '' ''
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
