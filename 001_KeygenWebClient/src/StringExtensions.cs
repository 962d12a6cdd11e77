namespace Proconsult.Core.Extensions
{
	public static class StringExtensions
	{
		/// <summary>
		/// Retourne le remplacement quand la chaîne est nulle ou vide, sinon la chaîne.
		/// </summary>
		public static string ReplaceEmpty(this string value, string replacement)
		{
			return string.IsNullOrEmpty(value) ? replacement : value;
		}
	}
}
