#!/bin/sh
# A fake core that takes the token, then fails its start with a reason on stderr.
read -r token
echo "la carpeta de datos no sirve" >&2
exit 3
