using System;
using System.Collections.Generic;
using DravaLor.Extensions;
using Xunit;

namespace DravaLor.Tests
{
    public class ConversionTests
    {
        // Job: values as a data reader hands them to AnaSayfa.
        [Fact]
        public void ReaderValues_Convert()
        {
            var kisit = new byte[] { 1, 2, 3 };
            Assert.Equal(42, ((object)42L).AsInt());
            Assert.Equal("Cari", ((object)"Cari").AsString());
            Assert.True(((object)"E").AsBool("E"));
            Assert.Same(kisit, ((object)kisit).As<byte[]>());
        }

        public static IEnumerable<object[]> IntCases => new[]
        {
            new object[] { null, 0 },
            new object[] { DBNull.Value, 0 },
            new object[] { "abc", 0 },
            new object[] { 7.0m, 7 },
        };

        // Null, DBNull and a failed conversion give default(T) instead of throwing.
        [Theory]
        [MemberData(nameof(IntCases))]
        public void AsInt_NeverThrows(object value, int expected)
        {
            Assert.Equal(expected, value.AsInt());
        }

        // Only a value equal to the marker is true; DBNull is false.
        [Theory]
        [InlineData("E", true)]
        [InlineData("H", false)]
        [InlineData(null, false)]
        public void AsBool_AgainstMarker(object value, bool expected)
        {
            Assert.Equal(expected, (value ?? DBNull.Value).AsBool("E"));
        }

        // Empty or white-space text becomes null; anything else its text.
        [Theory]
        [InlineData(null, null)]
        [InlineData("   ", null)]
        [InlineData(5, "5")]
        public void AsNullableString_BlankIsNull(object value, string expected)
        {
            Assert.Equal(expected, value.AsNullableString());
        }
    }
}
