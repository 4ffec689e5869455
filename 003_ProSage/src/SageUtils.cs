/*
 * Returns the code that follows num. The last character steps up by one, with a carry to the left
 * when a digit passes 9 or a letter passes Z. For example, "A9" becomes "B0" and an empty input
 * gives "1".
 */
using System;

namespace Pro.Sage
{
	public static class SageUtils
	{
		public static string GetNextPiece(string num)
		{
			char[] pieceArr;
			string piece = String.Empty;

			if (String.Compare(num, String.Empty) == 0)
				piece += '1';
			else
			{
				// The result is built in reverse, one character per step from the right, and
				// flipped at the end.
				for (int x = num.Length - 1; x >= 0; x--)
				{
					piece += ((char)(num[x] + 1)).ToString();

					if ((piece[piece.Length - 1] > '9' && piece[piece.Length - 1] < 'A') ||
						(piece[piece.Length - 1] > 'Z'))
					{
						if (x > 0)
							piece = piece.Substring(0, piece.Length - 1) + '0';
						else
						{
							// An overflow in the leftmost character resets every position to 0 and
							// adds a leading 1, so "99" becomes "100" and "Z" becomes "10".
							piece = String.Empty;

							for (int y = 0; y <= num.Length - 1; y++)
								piece += '0';

							piece += '1';
						}
					}
					else
					{
						pieceArr = num.Substring(0, x).ToCharArray();
						Array.Reverse(pieceArr);
						piece += new String(pieceArr);

						break;
					}
				}
			}

			pieceArr = piece.ToCharArray();
			Array.Reverse(pieceArr);

			return new String(pieceArr);
		}
	}
}
