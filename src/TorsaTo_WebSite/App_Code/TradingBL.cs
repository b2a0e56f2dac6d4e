namespace FT.TradingBL
{
    /// <summary>
    /// Names of the NAME=value fields in a scrip's details
    /// </summary>
    public enum FTIFields
    {
        /// <summary>
        /// Underlying values follow declaration order, 0 to 2, so inserting a member shifts the
        /// later ones.
        /// </summary>
        TOKEN,
        MARKET_ID,
        INSTRUMENT_ID
    }
}
