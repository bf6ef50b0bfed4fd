#!/bin/sh
# A fake core that announces, logs more on stderr than a pipe holds, and stops when stdin closes.
read -r token
echo '{"port":1,"version":"9.0","protocol":1,"sync_protocol":1}'
head -c 1000000 /dev/zero | tr '\0' 'x' >&2
cat >/dev/null
