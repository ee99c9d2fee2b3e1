#!/usr/bin/env bash
# Stand-in for the caliper on its serial line: a pseudo-terminal linked at /dev/ttyUSB9 that sends each line of standard input followed by "\r".
while IFS= read -r line; do
    printf '%s\r' "$line"
done | socat -u STDIN PTY,link=/dev/ttyUSB9,raw,echo=0
