#!/bin/sh
# One test a job, through the start.
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || exit 1
pass=0 fail=0
check() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
held=$(dotnet run --no-build -- 5 3 -1)
free=$(dotnet run --no-build -- 2)
check "weapon; fire button for bus 5 only" 'echo "$held" | grep -qx "Selected   5" && echo "$held" | grep -q "Weapon 5, fire button active: True" &&
	echo "$free" | grep -qx "Selected   2" && echo "$free" | grep -q "Weapon 2, fire button active: False"'
check "look only while held" 'echo "$held" | grep -qx ROTATE && echo "$held" | grep -q "yaw: 3, pitch: 1$" &&
	! echo "$free" | grep -q ROTATE && echo "$free" | grep -q "yaw: 0, pitch: 0$"'
check "minimap drawn once, at the left" '[ "$(echo "$free" | grep DrawTexture)" = "DrawTexture Rect { x = 24, y = 180, width = 144, height = 168 }" ]'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
