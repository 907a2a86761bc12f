#!/bin/bash
# Starts the site through start.sh, checks the CreateMenu page and stops what it started.
cd "$(dirname "$0")"
./start.sh & site=$!
trap 'kill $site; wait $site' EXIT
passed=0 failed=0
check() { # name, path, then the texts that the answer must hold
	local name=$1 page
	page=$(curl -sf "http://127.0.0.1:8080/$2") || { echo "FAIL $name: no answer from /$2"; failed=$((failed + 1)); return; }
	shift 2
	for text; do
		[[ $page == *"$text"* ]] || { echo "FAIL $name: missing $text"; failed=$((failed + 1)); return; }
	done
	echo "ok $name"; passed=$((passed + 1))
}
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/CreateMenu.aspx && break; sleep 2; done

menu="var _MM = new cK('_MM');" show="_MM.cV(document.getElementById('aA'));"
for i in 0 1; do
	menu+="var _I$i = new f('_I$i', 'Item $((i + 1))', 'cG', 'bu', '');_MM.cx(_I$i);"
	for j in 0 1 2; do
		menu+="var _I${i}_$j = new f('_I${i}_$j', 'Subitem $((i + 1)),$((j + 1))', 'cG', 'bu', '');_I$i.k(_I${i}_$j);"
	done
done
check "menu of 2 items with 3 subitems each" "CreateMenu.aspx?cY=2&cF=3" '<div id="aA"></div>' "$menu$show"
check "menu script is served" menu.js "function cK(name)"
page=$(curl -sf "http://127.0.0.1:8080/CreateMenu.aspx?cY=12&cF=2") twice=$(grep -o 'var [^ ]*' <<<"$page" | sort | uniq -d)
if [[ $page == *"Subitem 12,2"* && -z $twice ]]; then echo "ok 12 items, each variable declared once"; passed=$((passed + 1))
else echo "FAIL 12 items: declared twice:" $twice; failed=$((failed + 1)); fi
check "no counts, empty menu" CreateMenu.aspx "var _MM = new cK('_MM');$show"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
