#!/usr/bin/env bash
# Uses the running site as a browser does: one check a job of the Add User form.
url=http://127.0.0.1:8080/ c=AddUser%24 g2=b94f2d17-6a08-4c3e-8d25-e1f7a3c6b402 pass=0 fail=0
check() { if [[ $2 == *"$3"* ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
hidden() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
shown() { sed -n 's/.*>\(.*\)<\/\(option\|span\)>.*/\1/p' <<<"$page" | paste -sd'|'; }
post() {
    page=$(curl -s "$url" --data-urlencode "__VIEWSTATE=$(hidden __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(hidden __EVENTVALIDATION)" -d "$1")
}

page=$(curl -s --retry 60 --retry-delay 1 --retry-connrefused "$url")
check "open lists the groups and shows policy 10000" "$(shown)" \
    "Staff|Students|Default|Locked|User|1024x768|On|On|Both ways|Read only|Balanced|"
post "__EVENTTARGET=${c}ComboUserPolicy&${c}ComboUserPolicy=10001"
check "choosing policy 10001 shows its settings" "$(shown)" "Locked|Guest|1920x1080|Off|Off|Disabled|No access|Best quality|"
post "${c}TextUserInput=ann&${c}TextUpnInput=ann@example.org&${c}TextPassword=pw1&${c}TextFirsName=Ann&\
${c}TextDisplayName=Ann+B&${c}TextTel=555&${c}ComboParentGroup=$g2&${c}ComboUserPolicy=10001&${c}SaveBtn=Save"
check "save hands the entered user to the page" "$page" "ann | ann@example.org | pw1 | Ann | Ann B | 555 | $g2 | 10001"

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
