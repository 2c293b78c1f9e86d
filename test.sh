#!/usr/bin/env bash
# Starts the site with start.sh on PORT (8090 unless set), requests each page as a browser would,
# prints "N passed, N failed" and stops the site. Exits non-zero when a check fails.
set -u
cd "$(dirname "$0")"
export PORT=${PORT:-8090}
./start.sh > /dev/null &
site=$!
trap 'kill $site; wait $site' EXIT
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
        if [[ $pattern == !* ]]; then
            ! grep -q -E -- "${pattern:1}" <<< "$answer"
        else
            grep -q -E -- "$pattern" <<< "$answer"
        fi || { failed=$((failed + 1)); echo "FAIL: $name: $pattern"; return; }
    done
    passed=$((passed + 1))
    echo "ok: $name"
}

for i in $(seq 120); do
    curl -sf -o /dev/null "$base/Basic" && break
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

get /
expect "home page links each page" '<title>MvcDemo1</title>' '<h2>MvcDemo1</h2>' 'href="/Home/Static"' 'href="/Basic"' 'href="/Person"'
get /Home/Static
expect "Static renders its view" '<title>Static</title>' '<p>This page holds static markup only.</p>'
get /Home/UsePartialView
expect "UsePartialView renders the partial" '<h2>Using a partial view</h2>' 'comes from the partial view'
get /Home/FileContent
expect "FileContent sends the HTML page" '^Content-Type: text/html' 'sent by the FileContent action'
get /Home/ImageContent -o /dev/null -w '%{content_type}'
answer+=$(curl -s "$base/Home/ImageContent" | od -An -tx1 -N3)
expect "ImageContent sends a JPEG" '^image/jpeg ff d8 ff$'
get /Person/Edit
expect "a throwing action shows the Error view" '^HTTP/1.1 500' 'Sorry, an error occurred'

get /Person/Create -d 'ID=1&Name=Ann&Age=30&AdditionalInfo=likes+tea'
expect "create redirects to the list" '^HTTP/1.1 302' '^Location: /Person'
get /Person/Create -d 'ID=2&Name=Bob&Age=40'
get /Person/Create -d 'ID=3&Name=&Age=5&AdditionalInfo=kept'
expect "create shows the form again on errors" 'Name is required' 'Must be between 15 and 100' 'name="Age" type="text" value="5"' 'value="kept"'
get /Person
expect "list shows the persons" '<title>Person list</title>' '<h2>Person list</h2>' '<td>Ann</td>' '<td>Bob</td>' '!<td>3</td>'
get "$(grep -o -E '/Person/Details/1[^"]*' <<< "$answer" | sed 's/&amp;/\&/g')"
expect "details through the list's link" 'ID: 1' 'Name: Ann' 'Age: 30' 'AdditionalInfo: likes tea'
get /Person/Edit/1
expect "edit shows the person" 'ID: 1' 'value="Ann"' 'value="30"' 'value="likes tea"'
get /Person/Edit/99
expect "edit of an unknown id is blank" 'ID: 0' 'name="Name" type="text" value=""'
get /Person/Edit/2 -d 'Name=&Age=40'
expect "edit shows the form again on errors" 'Name is required'
get /Person/Edit/1 -d 'Name=Anna&Age=31'
get /Person
expect "edit changes the person" '<td>Anna</td>' '<td>31</td>' '!<td>Ann</td>' '<td>Bob</td>'
get /Person/Delete/1
expect "delete redirects to the list" '^Location: /Person'
get /Person
expect "delete removes only that person" '!<td>Anna</td>' '<td>Bob</td>'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
