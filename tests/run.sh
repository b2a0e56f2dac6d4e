#!/usr/bin/env bash
# Starts the site, opens the Smart Order Routing page with curl for each job, then stops the site.
cd "$(dirname "$0")/.."
setsid bash host/start.sh > /dev/null 2>&1 &
trap "kill -- -$!" EXIT
PAGE=http://127.0.0.1:8080/Trading/SmartOrderRouting.aspx
LOG=src/TorsaTo_WebSite/App_Data/ErrorLog.txt
NSE="TOKEN=2885|MARKET_ID=1|INSTRUMENT_ID=1"
BSE="TOKEN=500325|MARKET_ID=2|INSTRUMENT_ID=1"
for i in $(seq 60); do curl -sf -o /dev/null "$PAGE" && break; sleep 2; done

open() { html=$(curl -s "$PAGE?$1"); }
has() { grep -qF -- "$1" <<< "$html" || { echo "  missing: $1"; false; }; }
is() { has "name=\"$1\"$([ -n "$2" ] && echo " value=\"$2\"") />"; }
lines() { cat "$LOG" 2>/dev/null | wc -l; }

test_scrip_pair_fills_hidden_fields()
{
    open "SD=$NSE&ScripDescription=RELIANCE%20NSE&SD1=$BSE&ScripDescription1=RELIANCE%20BSE"
    is hdnToken1 2885 && is hdnMktId1 1 && is hdnToken2 500325 && is hdnMktId2 2 && is hdScripDescNSE "$NSE" \
        && is hdScripDescBSE "$BSE" && has ">RELIANCE NSE</p>" && has ">RELIANCE BSE</p>" || return
    open "SD=$BSE&SD1=$NSE"
    is hdnToken1 500325 && is hdnToken2 2885 && is hdScripDescNSE "$NSE" && is hdScripDescBSE "$BSE"
}

test_product_types_listed()
{
    open ""
    has '<option value="CNC">CNC</option>' && has '<option value="MIS">MIS</option>' && has '<option value="NRML">NRML</option>'
}

test_stored_sor_preference_selected()
{
    open ""
    has 'value="BEST" checked="checked"'
}

test_failed_load_logged()
{
    n=$(lines)
    open "SD=TOKEN"
    tail -n +$((n + 1)) "$LOG" | grep -q "| SmartOrderRouting.aspx | Page_Load | Index was outside .* at FT.GenericBL"
}

test_missing_fields_give_empty_values()
{
    n=$(lines)
    open "SD=TOKEN=2885"
    is hdnToken1 2885 && is hdnMktId1 && is hdnToken2 && is hdnMktId2 && [ "$(lines)" = "$n" ]
}

passed=0; failed=0
for t in $(compgen -A function test_); do
    if $t; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $t"; fi
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
