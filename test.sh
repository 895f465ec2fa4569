#!/bin/bash
# One check a job, against the site that ./start.sh serves on http://localhost:8080/.
u=http://localhost:8080
pass=0 fail=0
check() { if [ "$2" = 0 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1"; fi; }
sql() { mysql -N ExamTest -e "$1"; }
# post PAGE FIELD=VALUE...: opens PAGE, posts it back with its state and the fields; prints the answer, or where it redirects
post() {
	local page=$(curl -s "$u/$1") args=() n x
	for n in __VIEWSTATE __EVENTVALIDATION; do
		args+=(--data-urlencode "$n=$(sed -n "s/.*id=\"$n\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page")")
	done
	for x in "${@:2}"; do args+=(--data-urlencode "$x"); done
	curl -s -w '%{redirect_url}' "${args[@]}" "$u/$1"
}
list() { curl -s $u/CustomerOrderList.aspx | tr -d '\n\t'; }
row() { echo "<td>$1</td><td>$2</td><td>$3</td>"; }
order() { post "Customer.aspx$1" txtcustomer=$2 txtproduct=$3 txtremarks=$4 btnsubmit=$5; }
sql "DELETE FROM Orders"
list | grep -q 'No Records Found'; check "empty list" $?

order "" Ann Pen first Submit >/dev/null
order "" Bob Ink second Submit >/dev/null
list | grep "$(row Ann Pen first)" | grep -q "$(row Bob Ink second)"; check "new orders listed with their own values" $?
a=$(sql "SELECT MIN(ID) FROM Orders")

list | grep -q "href=\"Customer.aspx?ID=$a\"" && curl -s "$u/Customer.aspx?ID=$a" | tr -d '\n' | grep -q 'value="Ann".*value="Pen".*value="first".*value="Update"'; check "order opened by the list's link" $?
page=$(curl -s "$u/Customer.aspx?ID=999999"); ! grep -q 'type="text"[^>]*value' <<< "$page" && grep -q 'value="Submit"' <<< "$page"; check "unknown ID opens an empty form" $?

order "?ID=$a" Cy Cup third Update | grep -q 'value="Submit"' && list | grep "$(row Cy Cup third)" | grep -q "$(row Bob Ink second)"; check "update changes only that order" $?

post CustomerOrderList.aspx __EVENTTARGET=GridView1 '__EVENTARGUMENT=Delete$0' | tr -d '\n\t' | grep -v Cy | grep -q "$(row Bob Ink second)"; check "delete removes only that order" $?

post CustomerOrderList.aspx btnaddnew=1 | grep -q 'Customer.aspx$'; check "Add New opens the form" $?
post Customer.aspx btnadd=1 | grep -q 'CustomerOrderList.aspx$'; check "btnadd opens the list" $?
echo "$pass passed, $fail failed"
[ $fail = 0 ]
