/*
 * Tests the CurrencyCodes table: the IDs and the order of the entries, lookups by number or ID
 * that return null when nothing matches, and field getters that return an empty string for an
 * unknown number.
 */
using System.Linq;
using Xunit;

namespace CurrencyCodes.Tests
{
    public class CurrencyCodesTests
    {
        private readonly CurrencyCodes codes = new CurrencyCodes();

        [Fact]
        public void ListHoldsEveryCurrencyUnspecifiedFirstThenByName()
        {
            var tmp = codes.CurrCodes;

            // Once sorted, the IDs must be exactly 0 through 65: 66 entries with no gaps or
            // duplicates.
            Assert.Equal(Enumerable.Range(0, 66), tmp.Select(c => c.CurrencyCodeID).OrderBy(i => i));
            Assert.Equal("< Unspecified >", tmp[0].Name);
            // Each name must sort strictly after the previous one, which also rules out duplicate
            // names.
            for (int i = 1; i < tmp.Count; i++)
                Assert.True(string.Compare(tmp[i - 1].Name, tmp[i].Name) < 0, tmp[i - 1].Name + " before " + tmp[i].Name);
        }

        [Fact]
        public void GetAndGetCurrencyCodeFindByNumberOrReturnNull()
        {
            Assert.Equal("EUR", codes.Get(978).Code);
            Assert.Same(codes.Get(978), codes.GetCurrencyCode(978));
            Assert.Null(codes.Get(999));
            Assert.Null(codes.GetCurrencyCode(999));
        }

        [Fact]
        public void GetByIDFindsByIDOrReturnsNull()
        {
            Assert.Equal("USD", codes.GetByID(51).Code);
            // 66 is one past the highest ID.
            Assert.Null(codes.GetByID(66));
        }

        [Fact]
        public void FieldsByNumberOrEmptyForUnknownNumber()
        {
            Assert.Equal("€", codes.GetSymbol(978));
            Assert.Equal("Euro", codes.GetName(978));
            Assert.Equal("EUR", codes.GetCode(978));
            Assert.Equal("", codes.GetSymbol(999));
            Assert.Equal("", codes.GetName(999));
            Assert.Equal("", codes.GetCode(999));
        }
    }
}
