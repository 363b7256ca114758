# Starts the site as `make run` does and checks each job over HTTP.
cd "$(dirname "$0")/.."
setsid make run > /tmp/spellcheck-run.log 2>&1 &
trap "kill -- -$!" EXIT
passed=0 failed=0

post() {
	curl -s --data-binary "<spellrequest><text>$1</text></spellrequest>" "http://127.0.0.1:8080/googiespell/sendSpellReq.aspx$2"
}

check() {
	if grep -q -- "$2" <<< "$1"; then
		passed=$((passed + 1))
	else
		failed=$((failed + 1))
		echo "FAIL: no $2"
	fi
}

for i in $(seq 60); do
	post | grep -q '<spellresult' && break
	sleep 1
done

check "$(post 'Ths is a tst' '?lang=en')" '<c o="0" l="3" s="0">Th.*<c o="9" l="3" s="0">tat'
check "$(post 'naïve speling' '?lang=en')" '<c o="6" l="7" s="0">'
check "$(post 'Ths')" '<c o="0" l="3" s="0">'
check "$(post 'Ths' '?lang=en%26lang=en')" 'error="1"'
check "$(curl -s http://127.0.0.1:8080/Default.aspx)" 'sendSpellReq.aspx?lang=en'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
