using ElectronicArchive.BLL;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class SolarDateTests
    {
        // The status bar's Persian date: around the new year of the leap year 1403 (which began on
        // 2024-03-20 and ended with Esfand 30 on 2025-03-20) and of the common year 1402.
        [Theory]
        [InlineData(2023, 3, 20, "1401/12/29")]
        [InlineData(2023, 3, 21, "1402/01/01")]
        [InlineData(2024, 1, 1, "1402/10/11")]
        [InlineData(2024, 3, 19, "1402/12/29")]
        [InlineData(2024, 3, 20, "1403/01/01")]
        [InlineData(2024, 4, 1, "1403/01/13")]
        [InlineData(2024, 12, 31, "1403/10/11")]
        [InlineData(2025, 1, 1, "1403/10/12")]
        [InlineData(2025, 3, 20, "1403/12/30")]
        [InlineData(2025, 3, 21, "1404/01/01")]
        public void GetShamsiDate_GivesThePersianDate(int year, int month, int day, string expected)
        {
            Assert.Equal(expected, cSolarDate.GetShamsiDate(year, month, day));
        }
    }
}
