using System;
using System.Globalization;
using System.Text;

namespace SlotFramework
{
	/// <summary>
	/// Coin and number texts for the screens: "1,234,567" (comma), "1.23M" (ellipsis: K, M, B, T
	/// by thousands), "$12.34" (currency). A minus sign is kept in front of every form; text that is
	/// not a number reads as 0.
	/// </summary>
	public static class CurrencyFormatter
	{
		static readonly char[] s_units = { 'K', 'M', 'B', 'T' };
		static readonly CultureInfo s_inv = CultureInfo.InvariantCulture;

		/// 1234567 gives "1,234,567".
		public static string formatComma(long value)
		{
			return value.ToString("#,0", s_inv);
		}

		/// Comma form; with bEllipsis an amount of 13 digits or more (a trillion up) is shortened
		/// as MoneyEllipsis does, since it no longer fits a coin box.
		public static string formatNumber(long value, bool bEllipsis = true)
		{
			if (bEllipsis && Math.Abs(value) >= 1000000000000L)
				return MoneyEllipsis(value, true);
			return formatComma(value);
		}

		public static string formatNumberByString(string value, bool bEllipsis = true)
		{
			return formatNumber(convertToLong(value, true), bEllipsis);
		}

		/// Below 1,000 the plain number; above, the amount in K/M/B/T, with bDecimal up to two
		/// decimals cut (not rounded): 1500 "1.5K", 1234567 "1.23M"; without: "1K", "1M".
		public static string MoneyEllipsis(long money, bool bDecimal = true)
		{
			if (money < 0) return "-" + MoneyEllipsis(money == long.MinValue ? long.MaxValue : -money, bDecimal);
			if (money < 1000) return money.ToString(s_inv);
			int unit = -1;
			long div = 1;
			while (unit < s_units.Length - 1 && money / div >= 1000) { div *= 1000; unit++; }
			long whole = money / div;
			string text = whole.ToString(s_inv);
			if (bDecimal)
			{
				long cents = (money % div) * 100 / div;
				if (cents > 0) text += "." + cents.ToString("00", s_inv).TrimEnd('0');
			}
			return text + s_units[unit];
		}

		public static string MoneyEllipsisByString(string money, bool bDecimal = true)
		{
			return MoneyEllipsis(convertToLong(money, true), bDecimal);
		}

		/// Keeps at most maxDigits digits: the amount is cut by thousands (K, M, B, T) until it
		/// fits; bComma groups the digits. ("1234567", 6) gives "1,234K"; ("123456", 6) "123,456".
		public static string MoneyEllipsisLongByString(string money, int maxDigits = 6, bool bComma = true)
		{
			long value = convertToLong(money, true);
			string sign = value < 0 ? "-" : "";
			long abs = Math.Abs(value);
			int unit = -1;
			while (unit < s_units.Length - 1 && abs.ToString(s_inv).Length > Math.Max(1, maxDigits)) { abs /= 1000; unit++; }
			string text = bComma ? formatComma(abs) : abs.ToString(s_inv);
			return sign + text + (unit >= 0 ? s_units[unit].ToString() : "");
		}

		/// Short form of a count: at most 4 digits shown, e.g. 12345 "12K", 1234567 "1,234K".
		public static string NumberEllipsis(long number)
		{
			return NumberEllipsisByString(number.ToString(s_inv), 4);
		}

		public static string NumberEllipsisByString(string number, int maxDigits = 4)
		{
			return MoneyEllipsisLongByString(number, maxDigits, true);
		}

		/// As NumberEllipsisByString, without grouping: ("1234567", 4) gives "1234K".
		public static string NumberEllipsisLongByString(string number, int maxDigits = 4)
		{
			return MoneyEllipsisLongByString(number, maxDigits, false);
		}

		/// The unit that a number of this many digits takes in the short forms: "1234" 'K',
		/// "1234567" 'M', up to 'T'; fewer than 4 digits give ' '.
		public static char GetNumberEllipsisCharacter(string number)
		{
			int digits = 0;
			foreach (char c in number ?? "") if (char.IsDigit(c)) digits++;
			int unit = Math.Min((digits - 1) / 3, s_units.Length) - 1;
			return unit < 0 ? ' ' : s_units[unit];
		}

		/// The number in the given unit ('K', 'M', 'B', 'T'), cut: (1500000, 'K', true) "1,500K";
		/// with bDecimal the cut part is shown to two decimals: (1234567, 'M', true) "1.23M".
		public static string NumberEllipsisByLongUseSymbol(long number, char symbol, bool bDecimal = false)
		{
			int unit = Array.IndexOf(s_units, char.ToUpperInvariant(symbol));
			if (unit < 0) return formatComma(number);
			long div = 1;
			for (int i = 0; i <= unit; i++) div *= 1000;
			string text = formatComma(number / div);
			if (bDecimal)
			{
				long cents = Math.Abs(number % div) * 100 / div;
				if (cents > 0) text += "." + cents.ToString("00", s_inv).TrimEnd('0');
			}
			if (number < 0 && number / div == 0) text = "-" + text;
			return text + s_units[unit];
		}

		/// A price: bSymbol puts "$" in front, bCent reads value as cents: (1234, true, true) "$12.34".
		public static string formatCurrency(long value, bool bSymbol = true, bool bCent = false)
		{
			string sign = value < 0 ? "-" : "";
			long abs = Math.Abs(value);
			string text = bCent ? formatComma(abs / 100) + "." + (abs % 100).ToString("00", s_inv) : formatComma(abs);
			return sign + (bSymbol ? "$" : "") + text;
		}

		public static string formatCurrencyByString(string value, bool bSymbol = true, bool bCent = false)
		{
			return formatCurrency(convertToLong(value, true), bSymbol, bCent);
		}

		/// Without decimals: 1500 "1K", 999 "999".
		public static string formatSimpleNumber(long value)
		{
			return MoneyEllipsis(value, false);
		}

		/// Chips on a table: 2500 "2.5K".
		public static string formatchip(long value)
		{
			return MoneyEllipsis(value, true);
		}

		/// One decimal: 2 gives "2.0".
		public static string formatBoomplier(float value)
		{
			return value.ToString("f1", s_inv);
		}

		/// Reads back a shown amount: commas, "$" and spaces are skipped; with bEllipsis a K/M/B/T
		/// unit multiplies ("1.5K" 1500). Anything else gives 0.
		public static long convertToLong(string text, bool bEllipsis = true)
		{
			if (string.IsNullOrEmpty(text)) return 0;
			StringBuilder sb = new StringBuilder();
			long mul = 1;
			foreach (char c in text.Trim())
			{
				if (c == ',' || c == '$' || c == ' ') continue;
				int unit = Array.IndexOf(s_units, char.ToUpperInvariant(c));
				if (unit >= 0 && bEllipsis) { for (int i = 0; i <= unit; i++) mul *= 1000; break; }
				sb.Append(c);
			}
			decimal d;
			if (!decimal.TryParse(sb.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, s_inv, out d)) return 0;
			try { return (long)decimal.Truncate(d * mul); } catch (OverflowException) { return 0; }
		}
	}
}
