#!/usr/bin/env bash
# Builds once, then answers the menu's prompts on standard input in a temporary folder.
set -u
dotnet build -v q -nologo || exit 1
p=$PWD/bin/Debug/net10.0/Sierra
t=$(mktemp -d); trap 'rm -rf "$t"' EXIT; cd "$t"
ok=0 ko=0
c() { if eval "$1"; then ok=$((ok+1)); else ko=$((ko+1)); echo "FAIL: $1"; fi; }
head -c 25 /dev/urandom > f; cp f g
printf '1\nf\nx\n10\n' | "$p" > /dev/null
c 'cmp -s f g && [ "$(wc -c < x.1)$(wc -c < x.2)$(wc -c < x.3)" = 10105 ] && [ ! -e x.4 ]'
printf '2\nx\n' | "$p" > /dev/null
c 'cmp -s x f'
ls > l; printf '3\n' | "$p" > /dev/null; s=$?
c '[ $s = 0 ] && ls | cmp -s - l'
(printf '2\nz\n' | "$p") > /dev/null 2>&1; s=$?
c '[ $s != 0 ] && [ ! -e z ]'
printf '1\nf\ny\n' | timeout 60 "$p" > /dev/null; s=$?
c '[ $s = 0 ] && [ ! -e y.1 ]'
echo "$ok passed, $ko failed"
[ $ko = 0 ]
