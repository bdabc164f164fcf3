/*
 * Supplies twenty-four fixed 32-character strings through static methods on a partial edit-form
 * class, so callers can reach them without creating or showing the form. The methods share no
 * state and need no call order; each one simply returns its literal.
 */
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmIndonesiaypComSetting
		: UIEditForm
	{
		/// <summary>
		/// Every call returns the same literal. Callers get exactly these characters, so changing
		/// one changes what every caller receives.
		/// </summary>
		public static string Value01() => "d6610d5dd8ac972b6981a1aab8cdee89";

		public static string Value02() => "d2cbfa4ec3608e30672eb931a0ba949d";

		public static string Value03() => "he1dah2e0da2d901e18bd2cfb6ecfd18";

		public static string Value04() => "f083742d9009e9d1cfab7a614b73fb4d";

		public static string Value05() => "a71075525ae629066497527df9e20a01";

		public static string Value06() => "bbd7ec2c610eceb8fe5a754b443fd77d";

		public static string Value07() => "bd310fa84248f283a269bdcee2af8b57";

		public static string Value08() => "ab1e65a9915f5df83d2bc6e2171bbb7b";

		public static string Value09() => "h07eah7672af68e2ced30fd5825159ab";

		public static string Value10() => "b3dab5a09de8c6d5b1cbae32434f986c";

		public static string Value11() => "e6757ccb770312474562a6780cc653a9";

		public static string Value12() => "e936c0e85e14b37117e2d659a37dc210";

		public static string Value13() => "h9d9b46a890cd4eb5a9a3hcc668fh87b";

		public static string Value14() => "h8a323e7dfcf9eea99cc5716d7ee9ad8";

		public static string Value15() => "a2e474fd735e5b3477ea3460131f429e";

		public static string Value16() => "a24704cc1c9d13f5629d236b1ce9ea05";

		public static string Value17() => "cc72b4f47a217978ba3fd5131f1cf03a";

		public static string Value18() => "haee272b5ca6a9fef07d44204dc0h1he";

		public static string Value19() => "d880c3233027eaf95a1be69d5acfc6ae";

		public static string Value20() => "e15285d90a0083eda737ec1ecea42d02";

		public static string Value21() => "hha591f804e22h95h000dha17b5hf359";

		public static string Value22() => "hf4f2acb39h3c1083390e14ff7eb198b";

		public static string Value23() => "ha6e4f1eb65886ed41hhh34769fh46b7";

		/// <summary>
		/// The numbering runs from Value01 to Value24 with no gaps, and each value is its own
		/// method rather than an entry in an indexed list.
		/// </summary>
		public static string Value24() => "c80a3636aef52751422bdbc074ef0d74";
	}
}
