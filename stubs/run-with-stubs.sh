#!/usr/bin/env bash
# Starts what a program needs from stubs/ (see README), then runs the given command.
# Usage: stubs/run-with-stubs.sh COMMAND [ARGS...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
"$@"
