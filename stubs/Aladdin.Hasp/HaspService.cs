// Stand-in for the Aladdin HASP API (the HASP dongle), with no key attached, always.
// Only the services KeyAccess calls.

namespace Aladdin.Hasp
{
	public enum HaspService
	{
		HASP_CHECK,
		HASP_READ,
		HASP_WRITE,
		HASP_MEMO_HASP4
	}
}
