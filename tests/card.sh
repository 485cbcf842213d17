#!/bin/bash
# Runs each card command as a user does, in a terminal from script, in a scratch folder.
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src/HotelManagementSystem" -o "$root/build" >/dev/null || exit 1
cd "$(mktemp -d)" || exit 1
passed=0 failed=0
check() {
    got=$(TERM=dumb script -qec "dotnet '$root/build/HotelManagementSystem.dll' x '$1'" /dev/null </dev/null | tr -d '\r')
    if [ "$got" == "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: '$got', not '$2'"; fi
}
check 'tulisKartu#101' 101
check 'bacaKartu#' 101
check 'kopiKartu#102' 102
check 'bacaKartu#' 102
check 'hapusKartu#' ''
check 'bacaKartu#' ''
check 'cetakKartu#101' Error
echo "$passed passed, $failed failed"
[ "$failed" == 0 ]
