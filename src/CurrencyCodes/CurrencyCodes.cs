/*
 * Holds an in-memory table of currencies and looks entries up by internal ID or by numeric code.
 * The constructor fills the table from a hard-coded list sorted by name, and each instance builds
 * its own separate list. Every lookup scans that list in order and returns the first match, or
 * null when nothing matches. The string helpers build on the numeric lookup and turn a miss into
 * an empty string, so callers get text without checking for null.
 */
using System.Collections.Generic;

namespace CurrencyCodes
{
    /// <summary>
    /// No state is shared between instances; every constructor call builds and sorts a fresh list,
    /// so the cost of loading is paid per object.
    /// </summary>
    public class CurrencyCodes
    {
        /// <summary>
        /// The setter is private, but the List itself is handed to callers and can still be changed
        /// with Add, Remove or item assignment; such changes affect only this instance, and every
        /// lookup method below sees them.
        /// </summary>
        public List<CurrencyCode> CurrCodes { get; private set; }

        /// <summary>
        /// Must run before any lookup, since every method below reads CurrCodes; after construction
        /// CurrCodes holds the full sorted list.
        /// </summary>
        public CurrencyCodes()
        {
            CurrCodes = loadAll();
        }
        
        /// <summary>
        /// Builds the table and sorts it by Name with culture-aware string.Compare, so list order
        /// follows the names and not CurrencyCodeID. For example, ID 52 (Botswana Pula) ends up
        /// among the early B entries, ahead of ID 9 (Brazilian Real).
        /// </summary>
        private static List<CurrencyCode> loadAll()
        {
            // Code holds the ISO 4217 alphabetic code and Number holds the ISO 4217 numeric code.
            // The entry with ID 0 and Number 0 is the placeholder named < Unspecified >, so a
            // lookup for 0 finds it instead of returning null. Symbols repeat (several entries use
            // $), so a symbol does not pick out one currency. Number = 072 is the decimal value
            // 72, since C# has no octal literals.
            List<CurrencyCode> tmp =
                new List<CurrencyCode>
                {
                    new CurrencyCode { CurrencyCodeID = 0, Name = "< Unspecified >", Code = "n/a", Number = 0, Symbol = ""},
                    new CurrencyCode { CurrencyCodeID = 1, Name = "Aruban Florin", Code = "AWG", Number = 533, Symbol = "ƒ" },
                    new CurrencyCode { CurrencyCodeID = 2, Name = "Australian Dollar", Code = "AUD", Number = 36, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 3, Name = "Bahamian Dollar", Code = "BSD", Number = 44, Symbol = "B$" },
                    new CurrencyCode { CurrencyCodeID = 4, Name = "Bahrain Dinar", Code = "BHD", Number = 48, Symbol = "BD" },
                    new CurrencyCode { CurrencyCodeID = 5, Name = "Barbados Dollar", Code = "BBD", Number = 52, Symbol = "Bds$" },
                    new CurrencyCode { CurrencyCodeID = 6, Name = "Belarusian Ruble", Code = "BYR", Number = 933, Symbol = "Br" },
                    new CurrencyCode { CurrencyCodeID = 7, Name = "Belize Dollar", Code = "BZD", Number = 84, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 8, Name = "Bolívar Soberano ", Code = "VES", Number = 928, Symbol = "Bs." },
                    new CurrencyCode { CurrencyCodeID = 9, Name = "Brazilian Real", Code = "BRL", Number = 986, Symbol = "R$" },
                    new CurrencyCode { CurrencyCodeID = 10, Name = "Burundi Franc", Code = "BIF", Number = 108, Symbol = "FBu" },
                    new CurrencyCode { CurrencyCodeID = 11, Name = "Canadian Dollar", Code = "CAD", Number = 124, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 12, Name = "Cayman Islands Dollar", Code = "KYD", Number = 136, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 13, Name = "Chinese Renmibi", Code = "CNY", Number = 156, Symbol = "¥" },
                    new CurrencyCode { CurrencyCodeID = 14, Name = "Croatian Kuna", Code = "HRK", Number = 191, Symbol = "kn" },
                    new CurrencyCode { CurrencyCodeID = 15, Name = "Czech Koruna", Code = "CZK", Number = 203, Symbol = "Kč" },
                    new CurrencyCode { CurrencyCodeID = 16, Name = "Danish Krone", Code = "DKK", Number = 208, Symbol = "Kr." },
                    new CurrencyCode { CurrencyCodeID = 17, Name = "Dominican Peso", Code = "DOP", Number = 214, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 18, Name = "East Caribbean Dollar", Code = "XCD", Number = 951, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 19, Name = "Euro", Code = "EUR", Number = 978, Symbol = "€" },
                    new CurrencyCode { CurrencyCodeID = 20, Name = "Guyanese Dollar", Code = "GYD", Number = 328, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 21, Name = "Hong Kong Dollar", Code = "HKD", Number = 344, Symbol = "HK$" },
                    new CurrencyCode { CurrencyCodeID = 22, Name = "Hungarian Forint", Code = "HUF", Number = 348, Symbol = "Ft" },
                    new CurrencyCode { CurrencyCodeID = 23, Name = "Indian Rupee", Code = "INR", Number = 356, Symbol = "₹" },
                    new CurrencyCode { CurrencyCodeID = 24, Name = "Israeli New Shekel", Code = "ILS", Number = 376, Symbol = "₪" },
                    new CurrencyCode { CurrencyCodeID = 25, Name = "Jamaican Dollar", Code = "JMD", Number = 388, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 26, Name = "Japanese Yen", Code = "JPY", Number = 392, Symbol = "¥" },
                    new CurrencyCode { CurrencyCodeID = 27, Name = "Kuwaiti Dinar", Code = "KWD", Number = 414, Symbol = "KD" },
                    new CurrencyCode { CurrencyCodeID = 28, Name = "Lithuanian Litas", Code = "LTL", Number = 440, Symbol = "Lt" },
                    new CurrencyCode { CurrencyCodeID = 29, Name = "Malaysian Ringgit", Code = "MYR", Number = 458, Symbol = "RM" },
                    new CurrencyCode { CurrencyCodeID = 30, Name = "Mexican Peso", Code = "MXN", Number = 484, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 31, Name = "Netherlands Antillean Guilder", Code = "ANG", Number = 532, Symbol = "NAƒ" },
                    new CurrencyCode { CurrencyCodeID = 32, Name = "New Zealand Dollar", Code = "NZD", Number = 554, Symbol = "NZ$" },
                    new CurrencyCode { CurrencyCodeID = 33, Name = "Norwegian Krone", Code = "NOK", Number = 578, Symbol = "kr" },
                    new CurrencyCode { CurrencyCodeID = 34, Name = "Omani Rial", Code = "OMR", Number = 512, Symbol = "R.O." },
                    new CurrencyCode { CurrencyCodeID = 35, Name = "Polish Zloty", Code = "PLN", Number = 985, Symbol = "zł" },
                    new CurrencyCode { CurrencyCodeID = 36, Name = "Pound Sterling", Code = "GBP", Number = 826, Symbol = "£" },
                    new CurrencyCode { CurrencyCodeID = 37, Name = "Romanian New Leu", Code = "RON", Number = 946, Symbol = "lei" },
                    new CurrencyCode { CurrencyCodeID = 38, Name = "Russian Ruble", Code = "RUB", Number = 643, Symbol = "₽" },
                    new CurrencyCode { CurrencyCodeID = 39, Name = "Saudi Rihal", Code = "SAR", Number = 682, Symbol = "SR" },
                    new CurrencyCode { CurrencyCodeID = 40, Name = "Serbian Dinar", Code = "RSD", Number = 941, Symbol = "din" },
                    new CurrencyCode { CurrencyCodeID = 41, Name = "Singapore Dollar", Code = "SGD", Number = 702, Symbol = "s$" },
                    new CurrencyCode { CurrencyCodeID = 42, Name = "South African Rand", Code = "ZAR", Number = 710, Symbol = "R" },
                    new CurrencyCode { CurrencyCodeID = 43, Name = "South Korean Won", Code = "KRW", Number = 410, Symbol = "₩" },
                    new CurrencyCode { CurrencyCodeID = 44, Name = "Surinamese Dollar", Code = "SRD", Number = 968, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 45, Name = "Swedish Krona", Code = "SEK", Number = 752, Symbol = "kr" },
                    new CurrencyCode { CurrencyCodeID = 46, Name = "Swiss Franc", Code = "CHF", Number = 756, Symbol = "Fr." },
                    new CurrencyCode { CurrencyCodeID = 47, Name = "Taiwan Dollar", Code = "TWD", Number = 901, Symbol = "NT$" },
                    new CurrencyCode { CurrencyCodeID = 48, Name = "Trinidad and Tobago Dollar", Code = "TTD", Number = 780, Symbol = "TT$" },
                    new CurrencyCode { CurrencyCodeID = 49, Name = "Turkish Lira", Code = "TRY", Number = 949, Symbol = "₺" },
                    new CurrencyCode { CurrencyCodeID = 50, Name = "UAE Dirham", Code = "AED", Number = 784, Symbol = "AED" },
                    new CurrencyCode { CurrencyCodeID = 51, Name = "US Dollar", Code = "USD", Number = 840, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 52, Name = "Botswana Pula", Code = "BWP", Number = 072, Symbol = "P" },
                    new CurrencyCode { CurrencyCodeID = 53, Name = "Ghanaian Cedi", Code = "GHS", Number = 936, Symbol = "₵" },
                    new CurrencyCode { CurrencyCodeID = 54, Name = "Zambian Kwacha", Code = "ZMW", Number = 967, Symbol = "K" },
                    new CurrencyCode { CurrencyCodeID = 55, Name = "Namibian Dollar", Code = "NAD", Number = 516, Symbol = "N$" },
                    new CurrencyCode { CurrencyCodeID = 56, Name = "Kenyan Shilling", Code = "KES", Number = 404, Symbol = "KSh" },
                    new CurrencyCode { CurrencyCodeID = 57, Name = "Zimbabwean Dollar", Code = "ZWL", Number = 932, Symbol = "$" },
                    new CurrencyCode { CurrencyCodeID = 58, Name = "Malawian Kwacha", Code = "MWK", Number = 454, Symbol = "K" },
                    new CurrencyCode { CurrencyCodeID = 59, Name = "Tanzanian Shilling", Code = "TZS", Number = 834, Symbol = "TSh" },
                    new CurrencyCode { CurrencyCodeID = 60, Name = "Nigerian Naira", Code = "NGN", Number = 566, Symbol = "₦" },
                    new CurrencyCode { CurrencyCodeID = 61, Name = "Mozambican Metical", Code = "MZN", Number = 943, Symbol = "MT" },
                    new CurrencyCode { CurrencyCodeID = 62, Name = "Philippine Peso", Code = "PHP", Number = 608, Symbol = "₱" },
                    new CurrencyCode { CurrencyCodeID = 63, Name = "Ugandan Shilling", Code = "UGX", Number = 800, Symbol = "USh" },
                    new CurrencyCode { CurrencyCodeID = 64, Name = "Congolese Franc", Code = "CDF", Number = 976, Symbol = "FC" },
                    new CurrencyCode { CurrencyCodeID = 65, Name = "Lesotho Loti", Code = "LSL", Number = 426, Symbol = "M" }
                };
            
            //Order the list so the 'Unspecified' sticks at the top, then Alpha by Name
            tmp.Sort((x, y) => string.Compare(x.Name, y.Name));
            
            // The returned list is already sorted, so CurrCodes is in name order from the start,
            // and every search below runs in that name order.
            return tmp;
        }

        /// <summary>
        /// Scans CurrCodes in name order and returns the first entry whose Number equals
        /// pCurrNumber, or null when none does; it gives the same result as Get for every input.
        /// Example: 840 returns the US Dollar entry, 0 returns the &lt; Unspecified &gt; entry, and
        /// 1 returns null.
        /// </summary>
        public CurrencyCode GetCurrencyCode(int pCurrNumber)
        {
            foreach (var currencyCode in CurrCodes)
                if (pCurrNumber == currencyCode.Number)
                    return currencyCode;

            return null;
        }

        /// <summary>
        /// A linear search is needed because the sort in loadAll breaks any link between list
        /// position and CurrencyCodeID, so CurrCodes[id] would not give the entry with that ID.
        /// Returns null for IDs outside 0 to 65, such as -1 or 66.
        /// </summary>
        public CurrencyCode GetByID(int pCurrencyID)
        {
            foreach (var currencyCode in CurrCodes)
                if (currencyCode.CurrencyCodeID == pCurrencyID)
                    return currencyCode;

            return null;
        }
        
        /// <summary>
        /// Base lookup for the three string helpers below; on a miss it returns null, which they
        /// turn into an empty string.
        /// </summary>
        public CurrencyCode Get(int pCurrencyNumber)
        {
            foreach (var currencyCode in CurrCodes)
                if (currencyCode.Number == pCurrencyNumber)
                    return currencyCode;

            return null;
        }

        /// <summary>
        /// Returns an empty string both when no currency has this number and for Number 0, whose
        /// &lt; Unspecified &gt; entry has an empty Symbol, so callers cannot tell the two cases
        /// apart from the result. Example: 978 gives € from the Euro entry, and 999 gives an empty
        /// string.
        /// </summary>
        public string GetSymbol(int pCurrencyNumber)
        {
            var tmp = Get(pCurrencyNumber);
            
            return tmp != null ? tmp.Symbol : "";
        }
        /// <summary>
        /// Same pattern as GetSymbol: 826 gives Pound Sterling, an unknown number gives an empty
        /// string, and 0 gives the text &lt; Unspecified &gt; rather than an empty string.
        /// </summary>
        public string GetName(int pCurrencyNumber)
        {
            var tmp = Get(pCurrencyNumber);

            return tmp != null ? tmp.Name : "";
        }
        /// <summary>
        /// Same pattern again: 392 gives JPY, an unknown number gives an empty string, and 0 gives
        /// n/a, so here only a miss yields an empty code.
        /// </summary>
        public string GetCode(int pCurrencyNumber)
        {
            var tmp = Get(pCurrencyNumber);

            return tmp != null ? tmp.Code : "";
        }
    }
}
