#!/usr/bin/env bash
# Installs the Debian packages that the build, the stand-ins and the tests need.
# Quick when all are there. (The .NET SDK is on the machine already.)
set -e
packages="mono-devel xvfb xauth libx11-dev gcc xdotool trayer"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi
