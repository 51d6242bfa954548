/*
 * Encrypts one entered word through a 5×5 letter square. It writes each letter's row digits, then
 * its column digits, and joins the two strings. It then reads that string as consecutive digit
 * pairs and maps each pair back to a letter of the square.
 */
using System;

namespace PR_1 {
	class Program {
		static void Main(string[] args){
			//1) Собирающая функция
			char[,] alphabet = new char[,] { { 'a', 'b', 'c', 'd', 'e'}, { 'f', 'g', 'h', 'i', 'k'},
											{ 'l', 'm', 'n', 'o', 'p'}, { 'q', 'r', 's', 't', 'u'}, { 'v', 'w', 'x', 'y', 'z'}};
			string pt = null, pt_i = null, ct = null;
			Console.WriteLine("Введите слово");
			string word = Console.ReadLine();
			for (int i = 0; i < word.Length; i++)
			{
				for (int k_j = 0; k_j < 5; k_j++)
				{
					for (int k_i = 0; k_i < 5; k_i++)
					{
						char alphabet_check = alphabet[k_j, k_i];
						char word_check = word[i];
						// The square holds 25 letters with no 'j', so 'j' becomes 'i'; any
						// character not in the square adds no digits and drops out.
						if (word_check == 'j') word_check = 'i';
						if (word_check == alphabet_check)
						{
							pt += k_j;
							pt_i += k_i;
						}
					}
				}
			}
			string pt_block = pt + pt_i;
			Console.WriteLine(pt);
			Console.WriteLine(pt_i);
			Console.WriteLine(pt_block);
			//1) Ищем биграммы
			pt = null;
			pt_i = null;
			for (int b = 0; b < pt_block.Length; b++)
			{
				// Rows and columns have equal length, so the pairs always come out even; "be"
				// gives block "0014", pairs (0,0) and (1,4), and cipher "ak".
				if((b%2)==0) pt += pt_block[b];
				else pt_i += pt_block[b];
			}
			Console.WriteLine(" ");
			Console.WriteLine(pt);
			Console.WriteLine(pt_i);
			for (int h = 0; pt != null && h < pt.Length; h++)
			{
				Console.WriteLine("***********");
				Console.WriteLine(pt[h]);
				Console.WriteLine(pt_i[h]);
				// Indices are 0–4, so each is one digit and subtracting '0' recovers it.
				int pt_c = pt[h] - '0';
				int pt_c_i = pt_i[h] - '0';
				ct += alphabet[pt_c, pt_c_i];
				Console.WriteLine("////////////////");
				Console.WriteLine(pt_c);
				Console.WriteLine(pt_c_i);
			}
			Console.WriteLine(" ");
			Console.WriteLine("Зашифрованное слово - {0}", ct);
			Console.ReadLine();
		}
	}
}
