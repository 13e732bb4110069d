#!/usr/bin/env bash
# Installs what the game, its content build and its tests need on a bare Debian machine
# (x86-64 or arm64), then restores the content builder tool.
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq xvfb xauth libsdl2-2.0-0 libopenal-dev \
    libfreeimage-dev libfreetype-dev fontconfig fonts-dejavu-core ffmpeg >/dev/null
# The content builder runs its audio work through these two names.
ln -sf "$(command -v ffmpeg)" /usr/local/bin/mgcb-ffmpeg
ln -sf "$(command -v ffprobe)" /usr/local/bin/mgcb-ffprobe
dotnet tool restore
