#!/bin/sh
# Stand-in for the Sage accounting desktop program that "open in Sage" starts (setting
# MaestriaPath, see stubs/sage/README.md): it only appends the arguments it received, one line
# per call, to $MULTI100_MAESTRIA_LOG (/tmp/multi100-maestria-args.txt by default).
log="${MULTI100_MAESTRIA_LOG:-/tmp/multi100-maestria-args.txt}"
{
    printf '%s' "$(date '+%Y-%m-%d %H:%M:%S')"
    for arg in "$@"; do
        printf ' [%s]' "$arg"
    done
    printf '\n'
} >>"$log"
