#!/bin/bash
# Resets ProductMaster with rows of its own, starts the site and checks each job of the Product Master page.
cd "$(dirname "$0")"
export PGPASSWORD=mvp
db() { psql -qtA -h 127.0.0.1 -U mvp mvp -c "$@"; }
db 'DROP TABLE IF EXISTS ProductMaster' -f src/App_Data/ProductMaster.sql \
  -c "INSERT INTO ProductMaster (Product) SELECT 'Product ' || i FROM generate_series(1, 31) i" 2>/dev/null
setsid ./start.sh > /tmp/mvp-site.log 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080/Admin
page=/tmp/mvp-page.html
for i in {1..90}; do curl -sf -o $page $site/AdminProductMaster.aspx && break; sleep 1; done
pass=0 fail=0
check() { if eval "$2"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
has() { grep -q "$1" $page; }
field() { grep -o "id=\"$1\" value=\"[^\"]*" $page | cut -d'"' -f4; }
# Opens the page, then posts its form back with the given fields as a browser does; keeps headers and body.
post() {
  curl -s -o $page $site/AdminProductMaster.aspx
  local args=(--data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)")
  for f; do args+=(--data-urlencode "$f"); done
  curl -s -D - "${args[@]}" $site/AdminProductMaster.aspx > $page
}
grid='ctl00$ContentPlaceHolder1$GrdProductMaster'
check List 'has ">Product Master<" && has ">Product 30<" && ! has ">Product 31<" && [ $(grep -c ico_delete.gif $page) = 30 ]'
post "__EVENTTARGET=$grid" '__EVENTARGUMENT=Page$2'
check Page 'has ">Product 31<" && ! has ">Product 30<"'
post "$grid\$ctl02\$imgbtn1.x=5" "$grid\$ctl02\$imgbtn1.y=5"
check Delete '[ $(db "SELECT count(*) FROM ProductMaster WHERE ProductID = 1") = 0 ] && ! has ">Product 1<" && has ">Product 31<"'
post "__EVENTTARGET=$grid\$ctl02\$lblProduct"
check Edit 'has "^Location: .*/Admin/AddProduct.aspx?ProductID=2\s*$"'
post 'ctl00$btnAdd=Add'
check Add 'has "^Location: .*/Admin/AddProduct.aspx?ProductId=0\s*$"'
post 'ctl00$btnCancel=Cancel'
check Cancel 'has "^Location: .*/Admin/Default.aspx\s*$" && curl -sf -o $page $site/Default.aspx && has "href=\"AdminProductMaster.aspx\""'
for b in Edit Delete Save; do
  post "ctl00\$btn$b=$b"
  check "Toolbar $b" 'has "^HTTP/1.1 200" && has ">Product Master<" && has ">Product 2<"'
done
echo "$pass passed, $fail failed"
[ $fail = 0 ]
