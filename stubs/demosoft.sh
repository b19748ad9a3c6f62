#!/bin/sh
# Stand-in for the updated program that TaldaVia starts (a host that can't be had here):
# it only leaves a trace that it was started, in started.log beside it.
cd "$(dirname "$0")" && echo "DemoSoft started" | tee -a started.log
