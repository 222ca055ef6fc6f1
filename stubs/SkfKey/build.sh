#!/usr/bin/env bash
# 构建软件 UKey（SKF 接口替身）：stubs/SkfKey/bin/libskfkey.so。需要 gcc 与 OpenSSL 3 头文件（Debian: libssl-dev）。
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -Wno-format-truncation -o bin/libskfkey.so skfkey.c -lcrypto
