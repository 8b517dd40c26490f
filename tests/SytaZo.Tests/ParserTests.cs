/*
 * Checks the number parsers on laser replies and the ISO date parser. The number test runs under
 * de-DE, where the decimal separator is a comma, to show that period-separated replies still
 * parse. It restores the thread's culture in finally so later tests keep theirs.
 */
using System;
using System.Globalization;
using System.Threading;
using CommsLibrary;
using DraveLia;
using Xunit;

namespace SytaZo.Tests
{
	public class ParserTests
	{
		[Fact]
		public void NumberParsersReadTheLaserRepliesInAnyCultureAndRefuseText()
		{
			CultureInfo saved = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Assert.True(MyFloat.TryParse("12.5", out float f));
				Assert.Equal(12.5f, f);
				Assert.True(MyFloat.TryParse("-1.25E-3", out f));
				Assert.Equal(-0.00125f, f, 6);
				// Error and status texts such as this one must come back false, not as zero.
				Assert.False(MyFloat.TryParse("Error, invalid command", out f));

				// The hex text holds the float's bytes in the order the laser stores them (low byte first).
				Assert.True(MyFloat.FromHex("x0000C03F", out f));
				Assert.Equal(1.5f, f);
				// Without the leading x the text is refused and the output is NaN rather than a
				// stale value.
				Assert.False(MyFloat.FromHex("0000C03F", out f));
				Assert.True(float.IsNaN(f));

				Assert.True(MyDouble.TryParse("1.86", out double d));
				Assert.Equal(1.86, d);
				Assert.False(MyDouble.TryParse("SYSTEM OK", out d));

				// The hex style reads "1A" as 1*16 + 10 = 26.
				Assert.True(MyInt32.TryParse("1A", NumberStyles.HexNumber, null, out int i));
				Assert.Equal(26, i);
				Assert.True(MyInt32.TryParse("-42", out i));
				Assert.Equal(-42, i);
				Assert.False(MyInt32.TryParse("4.5", out i));

				// 5000000000 exceeds Int32.MaxValue, so only the 64-bit parser can hold it; an
				// empty string is refused.
				Assert.True(MyInt64.TryParse("5000000000", out long l));
				Assert.Equal(5000000000L, l);
				Assert.False(MyInt64.TryParse("", out l));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = saved;
			}
		}

		[Fact]
		public void IsoDateNeedsSixFieldsYearFirst()
		{
			Assert.True(MyDateTime.TryParseISO("2024-03-05 14:07:09", DateTimeKind.Utc, out DateTime t));
			Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9, DateTimeKind.Utc), t);
			Assert.Equal(DateTimeKind.Utc, t.Kind);
			// Periods between all six fields are accepted as well as the dash, space and colon
			// form.
			Assert.True(MyDateTime.TryParseISO("2024.03.05.14.07.09", DateTimeKind.Local, out t));
			// Five fields or a non-numeric field fail instead of defaulting the missing part.
			Assert.False(MyDateTime.TryParseISO("2024-03-05 14:07", DateTimeKind.Utc, out t));
			Assert.False(MyDateTime.TryParseISO("2024-03-05 14:07:xx", DateTimeKind.Utc, out t));
		}
	}
}
