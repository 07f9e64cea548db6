#!/bin/bash
dotnet build src/pceestub/pceel32 -o out -v q || exit 1
p=0 f=0
t() {
    sed "s/1.0.0.0/$1/;s|stubs/editor|$2|" src/pceestub/pceel32/pcee.json > out/pcee.json
    if [ "$(out/pceel32 2>&1 | sort)" = "$3" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi
}
t 1.0.0.0 stubs/editor "editor
selector -autostart"
t 1.0.0.0 "" selector
t 2.0 stubs/editor "PCEE 2.0 is installed; this is 1.0.0.0"
echo "$p passed, $f failed"
[ $f = 0 ]
