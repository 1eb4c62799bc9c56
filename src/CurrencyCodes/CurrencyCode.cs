/*
 * Defines a plain mutable currency record: internal ID, name, three-letter code, numeric code and
 * display symbol.
 */
namespace CurrencyCodes
{
    public class CurrencyCode
    {
        public int CurrencyCodeID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int Number { get; set; }
        public string Symbol { get; set; }
    }
}
