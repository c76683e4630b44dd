#!/usr/bin/env bash
# Stand-in for the printer that Windows would have: a CUPS queue "PDF" (cups-pdf) as the
# default printer, so that PrintDocument finds a printer and what is printed lands as a PDF
# in $HOME/PDF.
set -e
if ! command -v cupsd >/dev/null || [ ! -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
    apt-get install -y cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
# without its custom page size: Mono would list it first, as a paper of 0 x 0 that cannot be previewed
ppd=$(mktemp)
sed -e 's/^\*VariablePaperSize: True/*VariablePaperSize: False/' \
    -e '/AnySetup \*CustomPageSize/,/ParamCustomPageSize HeightOffset/d' \
    /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd"
rm -f "$ppd"
lpadmin -d PDF
