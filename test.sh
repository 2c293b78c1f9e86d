#!/usr/bin/env bash
# Starts the site with start.sh on PORT (8090 unless set), requests each page as a browser would,
# prints "N passed, N failed" and stops the site. Exits non-zero when a check fails.
set -u
cd "$(dirname "$0")"
export PORT=${PORT:-8090}
log=$(mktemp)
./start.sh > "$log" 2>&1 &
site=$!
trap 'kill $site; wait $site; rm -f "$log"' EXIT
base=http://127.0.0.1:$PORT
passed=0
failed=0

# get URL [CURL-ARGS...]: the answer, headers and body, into $answer.
get()
{
    answer=$(curl -s -i -m 120 -H 'Accept-Language: en-US,en;q=0.9' "$base$1" "${@:2}")
}

# expect NAME PATTERN...: the last answer holds each extended regex PATTERN, and none that starts with !.
expect()
{
    local name=$1 pattern
    shift
    for pattern in "$@"; do
        if [[ $pattern == !* ]] && grep -q -E -- "${pattern:1}" <<< "$answer" ||
           [[ $pattern != !* ]] && ! grep -q -E -- "$pattern" <<< "$answer"; then
            failed=$((failed + 1))
            echo "FAIL: $name: $pattern"
            return
        fi
    done
    passed=$((passed + 1))
    echo "ok: $name"
}

for i in $(seq 120); do
    curl -s -o /dev/null "$base/Basic" && break
    sleep 1
done

get /Basic
expect "Basic writes its markup" '^<h3>Hello from BasicController</h3>$'
get /Home/WhoAreYou
expect "WhoAreYou returns markup as is" '^<h3>My name is Ralnera</h3>$'
get /Home/GetContextInfo/5
expect "GetContextInfo lists the request" 'Script timeout: [0-9]+<br/>User IP: 127\.0\.0\.1<br/>Preferred language: en-US<br/>Browser: curl/' \
    'Raw URL: /Home/GetContextInfo/5<br/>Http Method: GET<br/>Controller: Home<br/>Action Method: GetContextInfo<br/>ID: 5<br/>Session mode: InProc<br/>Session cookie mode: UseCookies'
get '/Home/UseParameters/7?name=Ann'
expect "UseParameters binds route and query" '^Id = 7<br/>Name = Ann<br/>Controller = Home<br/>Action = UseParameters$'
get /Home/PlainText
expect "PlainText is text/plain" '^Content-Type: text/plain' '^This string is going to appear!$'
get /Home/GetXML
expect "GetXML is text/xml" '^Content-Type: text/xml' '^<root><node>1</node><node>2</node></root>$'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
