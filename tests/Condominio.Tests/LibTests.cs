using System;
using System.IO;
using Condominio_Lib;
using Xunit;

namespace Condominio.Tests
{
    public class LibTests
    {
        public LibTests()
        {
            TestDb.Ambiente();
        }

        [Fact]
        public void ConvTag_converte_decimal_do_leitor_em_tag_de_8_digitos()
        {
            // 1715004 = 0x1A2B3C: high byte 26, low 16 bits 11068.
            Assert.Equal("02611068", UComuns.ConvTag("1715004"));
            // The low part is padded to five decimal digits (0x0A0123: 10 and 00291), and a
            // seven-digit hex tag drops its top digit (0x1234567: 0x23 = 35, 0x4567 = 17767).
            Assert.Equal("01000291", UComuns.ConvTag(Convert.ToUInt64("0A0123", 16).ToString()));
            Assert.Equal("03517767", UComuns.ConvTag(Convert.ToUInt64("1234567", 16).ToString()));
            Assert.Equal("", UComuns.ConvTag("   "));
            Assert.Equal("", UComuns.ConvTag("abc"));
        }

        [Fact]
        public void ConvTagHex_descarta_o_byte_alto_de_8_digitos()
        {
            Assert.Equal(UComuns.ConvTagHex("1A2B3C"), UComuns.ConvTagHex("FF1A2B3C"));
        }

        [Fact]
        public void ConvTagHexa_so_converte_texto_com_letras()
        {
            Assert.Equal("00000255", UComuns.ConvTagHexa("FF"));
            Assert.Equal("-1", UComuns.ConvTagHexa("1234"));
            Assert.Equal("-1", UComuns.ConvTagHexa("XYZ"));
        }
    }
}
