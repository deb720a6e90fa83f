// Stand-in for the Aladdin HASP API (the HASP dongle), with no key attached, always.
// Every call answers as the API does when no key is present.

using System.Reflection;

namespace Aladdin.Hasp
{
	public class HaspKey
	{
		// Status of a key that is not found (HASPERR_HASP_NOT_FOUND).
		private const int HaspNotFound = -3;

		// Par1 and Par3 carry the answers back, as in the API: the caller reads
		// them from the boxes it passed.
		public static void Hasp(HaspService service, int seed, int lptNum,
			int password1, int password2, object par1, object par2, object par3, object par4)
		{
			switch(service) {
				case HaspService.HASP_CHECK:
				case HaspService.HASP_MEMO_HASP4:
					// No key present: status 0, no error.
					Answer(par1, 0);
					Answer(par3, 0);
					break;
				case HaspService.HASP_READ:
				case HaspService.HASP_WRITE:
					Answer(par3, HaspNotFound);
					break;
			}
		}

		// Writes into the caller's boxed int in place, through the box's value field (m_value) by reflection.
		private static void Answer(object box, int value)
		{
			if(box == null)
				return;

			typeof(int).GetField("m_value", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(box, value);
		}
	}
}
