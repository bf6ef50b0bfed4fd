#!/bin/sh
# A fake core that announces a protocol this library does not speak.
read -r token
echo '{"port":1,"version":"9.0","protocol":2,"sync_protocol":1}'
exec sleep 30
