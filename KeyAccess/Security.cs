using System;
using System.Windows.Forms;
using Aladdin.Hasp;

namespace KeyAccess
{
	// Different Net Warnings
	public enum NetWarning {
		HASPERR_IPX_UNAVAILABLE              = 1,
		HASPERR_NETBIOS_UNAVAILABLE          = 2,
		HASPERR_IPX_NETBIOS_UNAVAILABLE      = 3,
		HASPERR_TCPIP_UNAVAILABLE            = 4,
		HASPERR_IPX_TCPIP_UNAVAILABLE        = 5,
		HASPERR_TCPIP_NETBIOS_UNAVAILABLE    = 6,
		HASPERR_PROTOCOLS_UNAVAILABLE        = 7,
		HASPERR_SUSPICIOUS_LOGOUT            = 18,
		HASPERR_NHCF_BAD_TOKEN               = 19,
		HASPERR_MISSING_IP_ADDR              = 20,
		HASPERR_CANT_FREE_MEM                = 22
	}

	public enum HaspError {

		// Execution success
		HASPERR_SUCCESS						= 0,

		// HASP Device Driver errors (in DOS and Windows 95 and higher)
		HASPERR_INVALID_SERVICE				= -999,
		HASPERR_CANT_FREE_DOSMEM			= -121,
		HASPERR_CANT_ALLOC_DOSMEM			= -120,
		HASPERR_DOS_CANT_CLOSE_HDD			= -112,
		HASPERR_DOS_CANT_READ_HDD			= -111,
		HASPERR_DOS_CANT_OPEN_HDD			= -110,
		HASPERR_CANT_CLOSE_HDD				= -102,
		HASPERR_CANT_READ_HDD				= -101,
		HASPERR_CANT_OPEN_HDD				= -100,

		// TimeHASP errors
		HASPERR_NOT_A_TIMEHASP				= -29,
		HASPERR_TH_INVALID_PASSWORDS		= -28,
		HASPERR_TH_TIMEOUT					= -27,
		HASPERR_TH_INVALID_ADDRESS			= -26,
		HASPERR_TH_INVALID_HOUR				= -25,
		HASPERR_TH_INVALID_MINUTE			= -24,
		HASPERR_TH_INVALID_SECOND			= -23,
		HASPERR_TH_INVALID_YEAR				= -22,
		HASPERR_TH_INVALID_MONTH			= -21,
		HASPERR_TH_INVALID_DAY				= -20,

		// New error codes
		HASPERR_INVALID_PARAMETER			= -12,
		HASPERR_TS_SP3_FOUND				= -11,
		HASPERR_TS_FOUND					= -10,
		HASPERR_INVALID_POINTER				= -9,
		HASPERR_HARDWARE_NOT_SUPPORTED		= -8,
		HASPERR_DATA_TOO_SHORT				= -7,
		HASPERR_PORT_BUSY					= -6,

		// MemoHASP Errors (in DOS and Windows 95 and higher)
		HASPERR_MH_WRITE_FAIL				= -5,
		HASPERR_NOT_A_MEMOHASP				= -4,
		HASPERR_MH_INVALID_PASSWORDS		= -3,
		HASPERR_HASP_NOT_FOUND				= -3, // same as above
		HASPERR_MH_INVALID_ADDRESS			= -2,
		HASPERR_MH_TIMEOUT					= -1,

		// Network protocol errors
		HASPERR_NO_PROTOCOLS				= 1,
		HASPERR_NO_SOCKET_NUMBER			= 2,
		HASPERR_COMM_ERROR					= 3,
		HASPERR_NO_NHLM						= 4,
		HASPERR_NO_NHLM_ADDRFILE			= 5,
		HASPERR_CANT_CLOSE_NHLM_ADDRFILE	= 6,
		HASPERR_CANT_SEND_PACKET			= 7,
		HASPERR_SILENT_NHLM					= 8,
		HASPERR_NO_LOGIN					= 10,
		HASPERR_ADAPTER_ERROR				= 11,
		HASPERR_NO_ACTIVE_NHLM				= 15,
		HASPERR_SSBN_FAILED					= 18,

		// LM configuration file errors
		HASPERR_NHCF_SYNTAX_ERROR			= 19,
		HASPERR_NHCF_GENERIC_ERROR			= 20,

		// NetHASP errors
		HASPERR_NH_ENOMEM					= 21,
		HASPERR_NH_CANT_FREE_MEM			= 22,
		HASPERR_NH_INVALID_ADDRESS			= 23,
		HASPERR_NH_ENCDEC_ERR				= 24,

		// Winsock Related
		HASPERR_CANT_LOAD_WINSOCK			= 25,
		HASPERR_CANT_UNLOAD_WINSOCK			= 26,
		HASPERR_WINSOCK_ERROR				= 28,
		HASPERR_CANT_CLOSE_SOCKET			= 30,
		HASPERR_SETPROTOCOL_FAILED			= 33,
		HASPERR_NH_NOT_SUPPORTED			= 40,
		HASPERR_NH_HASPNOTFOUND				= 129,
		HASPERR_INVALID_PROGNUM				= 130,

		// NH memory errors
		HASPERR_NH_READ_ERROR				= 131,
		HASPERR_NH_WRITE_ERROR				= 132,

		// Station-server relationship errors
		HASPERR_NO_MORE_STATIONS			= 133,
		HASPERR_NO_MORE_ACTIVATIONS			= 134,
		HASPERR_LOGOUT_BEFORE_LOGIN			= 135,

		// NH Server errors
		HASPERR_NHLM_BUSY					= 136,
		HASPERR_NHLM_FULL					= 137,
		HASPERR_NH_INTERNAL_ERROR			= 138,
		HASPERR_NHLM_CRASHED				= 139,
		HASPERR_NHLM_UNSUPPORTED_NETWORK	= 140,
		HASPERR_NH_INVALID_SERVICE_2		= 141,
		HASPERR_NHCF_INVALID_NHLM			= 142,
		HASPERR_SSBN_INVALID_NHLM			= 150,

		HASPERR_ENC_ERROR_NHLM				= 152,
		HASPERR_DEC_ERROR_NHLM				= 153,
		HASPERR_OLD_LM_VERSION_NHLM			= 155
	}

	public class Security
	{	
		// Throws Exception
		public static Security Instance {
			get {
				if(_instance == null)
					_instance = new Security();

				return _instance;
			}
		}
		private int _seed = 0;
		private int _lptNum = 0;
		private int _passw1 = 0x209D;
		private int _passw2 = 0x6A9C;

		
		private static Security _instance = null;

		// Throws Exception
		public Security()
		{
			CheckHasp();
			IsHASP4();
		}

		// Throws Exception
		public byte[] ReadBlock(int address, int words) {
			if(words == 0)
				throw new ApplicationException("Read Block failed: Invalid data length");

			int status = 0;

			// Construct the data buffer
			byte[] data = new byte[words * 2 + 0];

			object addressArg = address;
			object wordsArg = words;
			object statusArg = status;

			HaspKey.Hasp(HaspService.HASP_READ, _seed, _lptNum,
				_passw1, _passw2, addressArg, wordsArg, statusArg, data);

			status = (int)statusArg;

			if(status != 0)
				throw new ApplicationException("Read Block failed: " + Helper.Item(status));

			return data;
		}

		// Return true if an internet or LPT hasp dongle attached
		public bool CheckHasp() {
			int status = 0;
			int params1 = 0;

			object statusArg = status;
			object params1Arg = params1;

			HaspKey.Hasp(HaspService.HASP_CHECK, _seed, _lptNum,
				0, 0, statusArg, null, params1Arg, null);

			status = (int)statusArg;
			params1 = (int)params1Arg;

			if(params1 != 0) {
				throw new ApplicationException("HASP Error: " + Helper.Item(params1));
			}

			return (status > 0);
		}

		// Throws Exception
		public void WriteBlock(int address, byte[] buffer) {
			int words = buffer.Length / 2;
			if(words == 0)
				throw new ApplicationException("Write Block failed: Invalid data length");

			int status = 0;

			object addressArg = address;
			object wordsArg = words;
			object statusArg = status;

			HaspKey.Hasp(HaspService.HASP_WRITE,
				_seed, _lptNum, _passw1, _passw2, addressArg, wordsArg, statusArg, buffer);

			status = (int)statusArg;

			if(status != 0)
				throw new ApplicationException("Write Block failed: " + Helper.Item(status));
		}

		public bool IsHASP4() {
			int status = 0;
			int paramOut = 0;

			object statusArg = status;
			object paramOutArg = paramOut;

			HaspKey.Hasp(HaspService.HASP_MEMO_HASP4, _seed, _lptNum, _passw1,
				_passw2, statusArg, null, paramOutArg, null);

			status = (int)statusArg;

			return (1 == status);
		}
	}
}
