#!/bin/sh
# 画像ビューアの起動(imgViewPath の既定値)。imgControl が渡すパスの「\」を「/」に直して display(ImageMagick)で開く。
exec display "$(printf '%s' "$1" | tr '\\' '/')"
