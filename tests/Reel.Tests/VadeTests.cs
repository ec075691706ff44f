/*
 * Round-trips a due date through the ERP's yyyymmdd number and checks that numbers which are no
 * date read as the ERP's empty date.
 */
using System;
using TeldaRia;
using Xunit;

namespace Reel.Tests
{
    // The ERP keeps a due date (vade) as the number yyyymmdd.
    public class VadeTests
    {
        [Fact]
        public void Setvade_writes_yyyymmdd_and_GetVade_reads_it_back()
        {
            var vade = new DateTime(2026, 3, 7);
            Assert.Equal(20260307, Tools.Setvade(vade));
            Assert.Equal(vade, Tools.GetVade(20260307));
        }

        [Fact]
        public void GetVade_gives_the_ERP_empty_date_for_a_number_that_is_no_date()
        {
            // 30 has too few digits, and 20261345 has month 13.
            Assert.Equal(new DateTime(1899, 12, 30), Tools.GetVade(30));
            Assert.Equal(new DateTime(1899, 12, 30), Tools.GetVade(20261345));
        }
    }
}
