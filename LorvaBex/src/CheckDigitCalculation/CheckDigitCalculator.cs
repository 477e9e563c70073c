/*
 * Computes two check characters over a string of digits and hyphens, where a hyphen counts as 10,
 * and appends them to the data. It then maps each character to an entry of encodingTable, which
 * must be an object array with at least 12 entries. Encoded_Value reruns this whole computation on
 * every read.
 */
using System;
using LorvaBex.Code.vBarCode;
namespace CheckDigitCalculation
{
	internal class CheckDigitCalculator : Validation.ValidatorBase, IEncodedValue
	{
		private object encodingTable;

		private string Encode()
		{
			if (!IsNumeric(ReplaceText(rawData, "-", "")))
			{
				ReportError("EC11-1: Numeric data and '-' Only");
			}

			int weight = 1;
			int sumC = 0;
			string data = (string)rawData;
			// The first check character C uses weights 1 to 9 from the rightmost character and
			// then starts again at 1. For "12" the sum is 2*1+1*2=4, so C is "4" and the data
			// becomes "124".
			for (int position = GetLength2(rawData) - 1; position >= 0; position--)
			{
				if (weight == 10)
				{
					weight = 1;
				}
				if (CharAt(rawData, position) == '-')
				{
					sumC += 10 * weight++;
				}
				else
				{
					sumC += ParseDigit(CharAt(rawData, position).ToString()) * weight++;
				}
			}
			int checkC = sumC % 11;
			data = (string)Concatenate(data, CheckCharacter(checkC));

			// The second check character K also covers C and uses weights 1 to 8. For "124" the
			// sum is 4*1+2*2+1*3=11, so K is "0".
			if (GetLength2(rawData) >= 1)
			{
				weight = 1;
				int sumK = 0;
				for (int position = GetLength2(data) - 1; position >= 0; position--)
				{
					if (weight == 9)
					{
						weight = 1;
					}
					if (CharAt(data, position) == '-')
					{
						sumK += 10 * weight++;
					}
					else
					{
						sumK += ParseDigit(CharAt(data, position).ToString()) * weight++;
					}
				}
				int checkK = sumK % 11;
				data = (string)Concatenate(data, CheckCharacter(checkK));
			}

			string gap = "0";
			// Table entry 11 marks both ends of the output, and the gap "0" follows every symbol.
			string encoded = (string)Concatenate(((object[])encodingTable)[11], gap);
			string text = data;
			for (int index = 0; index < GetLength2(text); index++)
			{
				char current = CharAt(text, index);
				int symbol;
				if (current == '-')
				{
					symbol = 10;
				}
				else
				{
					symbol = ParseDigit(current.ToString());
				}
				encoded = (string)Concatenate(encoded, ((object[])encodingTable)[symbol]);
				encoded = (string)Concatenate(encoded, gap);
			}
			encoded = (string)Concatenate(encoded, ((object[])encodingTable)[11]);
			return encoded;
		}

		private static string CheckCharacter(int value)
		{
			// A remainder of 10 is written as a hyphen, so it maps back to table index 10.
			return value == 10 ? "-" : value.ToString();
		}

		public string Encoded_Value
		{
			get
			{
				return Encode();
			}
		}
		internal static object ReplaceText(object source, object oldValue, object newValue)
		{
			return ((string)source).Replace((string)oldValue, (string)newValue);
		}
		internal static bool IsNumeric(object value)
		{
			return Barcode.au(value);
		}
		internal static int GetLength2(object value)
		{
			return ((string)value).Length;
		}
		internal static char CharAt(object value, int index)
		{
			return ((string)value)[index];
		}
		internal static int ParseDigit(object value)
		{
			return Int32.Parse((string)value);
		}
		internal static object Concatenate(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}
	}
}
