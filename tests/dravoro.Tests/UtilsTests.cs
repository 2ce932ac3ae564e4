/*
 * Checks the static Utils conversions between bytes and hex or ASCII text by calling them with
 * fixed inputs and comparing the results; no state is shared between tests.
 */
using System;
using Xunit;

namespace dravoro.Tests
{
    /// <summary>The hex and text rules of Utils that the pages rest on.</summary>
    public class UtilsTests
    {
        [Fact]
        public void Hex_text_is_upper_case_without_separators_and_reads_back()
        {
            // These values cover both ends of the byte range and a small byte, so the two-digit
            // padding is tested: 0x0A must become "0A".
            byte[] bytes = { 0x00, 0x0A, 0xBC, 0xFF };
            string hex = Utils.ByteArrayToHexString(bytes);
            Assert.Equal("000ABCFF", hex);
            Assert.Equal(bytes, Utils.HexStringToByteArray(hex));
            // Reading back also accepts lower-case digits.
            Assert.Equal(bytes, Utils.HexStringToByteArray("000abcff"));
            // Offset 1 and count 2 take only 0x0A and 0xBC.
            Assert.Equal("0ABC", Utils.ByteArrayToString(bytes, 1, 2));
        }

        [Fact]
        public void Text_that_is_not_hex_or_of_odd_length_is_refused()
        {
            Assert.Throws<FormatException>(() => Utils.HexStringToByteArray("0G"));
            // Three digits cannot form whole bytes.
            Assert.Throws<FormatException>(() => Utils.HexStringToByteArray("ABC"));
        }

        [Fact]
        public void Pieces_are_cut_in_order_and_too_few_pieces_fail()
        {
            Assert.Equal(new[] { "12", "34", "5" }, Utils.StringToStringArray("12345", 2));
            // Asking for 8 bytes from a single piece runs past the end of the array.
            Assert.Throws<IndexOutOfRangeException>(() => Utils.StringArrayToByteArray(new[] { "12" }, 8));
        }

        [Fact]
        public void Ascii_text_ends_at_the_first_zero_byte()
        {
            // The 0x41 after the zero byte is dropped.
            Assert.Equal("V1.2", Utils.ByteArrayTOAscallString(new byte[] { 0x56, 0x31, 0x2E, 0x32, 0, 0x41 }));
            Assert.Equal(new byte[] { 2, 3 }, Utils.GetSubArray(new byte[] { 1, 2, 3, 4 }, 1, 2));
        }
    }
}
