/*
 * Polls the card reader through felicalib.dll on a 100 ms tick and turns each card's IDm into a
 * tag ID. New reads go to CAction.Action.OnReadTag, while repeated reads of the same card only
 * switch the main form's card-on and card-off display. COldReadID keeps the last tag with a
 * countdown that MainTimer100ms decrements before it polls. The card structure from one poll is
 * freed at the start of the next poll and on Dispose. The reader handle is closed on Dispose or by
 * the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
	public class COldReadID
	{
		internal string TagID;
		internal int Timer;
		public COldReadID(string _TagID, int _Timer)
		{
			TagID = _TagID;
			// Timer counts 100 ms ticks, so the seconds given are multiplied by 10; with
			// FilterTimeOut 1 an entry lasts 10 ticks.
			Timer = _Timer * 10;
		}
	}

	/// <summary>
	/// リーダー関係
	/// </summary>
	class CReader : IDisposable
	{
		internal bool CardActive;
		internal COldReadID OldReadID;
		protected int RestartTimer;//エラー発生時リトライまでのタイマー

		/// <summary>
		/// ////
		/// </summary>
		[DllImport("felicalib.dll")]
		private static extern IntPtr pasori_open(string dummy);

		[DllImport("felicalib.dll")]
		static extern void pasori_close(IntPtr p);

		[DllImport("felicalib.dll")]
		static extern int pasori_init(IntPtr p);

		[DllImport("felicalib.dll")]
		static extern IntPtr felica_polling(IntPtr p, ushort systemcode, byte rfu, byte time_slot);

		[DllImport("felicalib.dll")]
		static extern void felica_free(IntPtr f);

		[DllImport("felicalib.dll")]
		static extern void felica_getidm(IntPtr f, byte[] data);

		[DllImport("felicalib.dll")]
		static extern void felica_getpmm(IntPtr f, byte[] data);

		[DllImport("felicalib.dll")]
		static extern int felica_read_without_encryption02(IntPtr f, int servicecode, int mode, byte addr, byte[] data);

		/// <summary>
		/// Reader handle; zero means the reader is not open, and MainTimer100ms then skips polling.
		/// </summary>
		private IntPtr Pasori = IntPtr.Zero;
		/// <summary>
		/// Card structure from the latest poll; zero when no card answered.
		/// </summary>
		private IntPtr Felica = IntPtr.Zero;
		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		internal int FilterTimeOut = 1;//一回カードを読んだ後に何秒間は無視するか。

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		public CReader()
		{
			try {
				Pasori = pasori_open(null);
				if(Pasori != IntPtr.Zero) {
					// A nonzero result from pasori_init is treated as a reader that is not
					// connected; Application.Restart relaunches the process so this constructor
					// runs again.
					if(pasori_init(Pasori) != 0) {
						if(MessageBox.Show("パソリが接続されていません。\nパソリを接続してから再起動して下さい。\nすぐに再起動しますか？", "パソリ接続エラー", MessageBoxButtons.YesNo) == DialogResult.Yes) {
							Application.Restart();
						}
					}
				} else {
					MessageBox.Show("NFCポートソフトウェアがインストールされていません。SONYのWEBページからインストールしてください。");
				}
			} catch(Exception E1) {
				MessageBox.Show(E1.Message);
			}
		}

		/// <summary>
		/// ////////////////////////////////////////////////////////////////////////////////
		/// </summary>
		public void Dispose()
		{
			// The card structure of the last poll is freed with the reader.
			if(Felica != IntPtr.Zero) {
				felica_free(Felica);
				Felica = IntPtr.Zero;
			}
			if(Pasori != IntPtr.Zero) {
				pasori_close(Pasori);
				Pasori = IntPtr.Zero;
			}
		}
		/// <summary>
		/// Frees the native handles if Dispose was never called; Dispose zeroes each handle, so a
		/// second call does nothing.
		/// </summary>
		~CReader()
		{
			Dispose();
		}

		/// <summary>
		/// /////////////////////////////////////////
		/// </summary>
		internal void MainTimer100ms()
		{
			if(OldReadID != null) {
				OldReadID.Timer--;
				// On expiry the last tag is forgotten, so the next read of that card counts as
				// new.
				if(OldReadID.Timer <= 0) {
					OldReadID = null;
				}
			}

			if(Pasori != IntPtr.Zero) {
				RxDataRead();
			} else {
				if(RestartTimer > 0) {
					RestartTimer--;
					if(RestartTimer == 0) {
						PasoriSetUp();
					}
				}
			}
		}

		/// <summary>
		/// /////////////////////////////////////////
		/// </summary>
		private void PasoriSetUp()
		{
			if(Pasori == IntPtr.Zero) {
				Pasori = pasori_open(null);
			}
		}

		/// <summary>
		/// /////////////////////////////////////////
		/// カード切りかえに対応
		/// </summary>
		private void RxDataRead()
		{
			byte[] IDM = Polling();
			if(IDM != null) {
				byte[] Bs = new byte[8];
				// Reversing the bytes makes IDM[0] the most significant byte on a little-endian
				// machine, e.g. 01 02 … 08 gives 0x0102030405060708.
				for(int i = 0; i < 8; i++) {
					Bs[i] = IDM[7 - i];
				}
				CReadTagData Data = new CReadTagData(CFunction.ObjectToString(BitConverter.ToUInt64(Bs, 0)), DateTime.Now);
				// A repeat only raises CardOn when the card comes back after a CardOff inside the
				// filter window; it is not logged again.
				if(Check重複(Data) == false) {
					CardActive = true;
					CAction.Action.OnReadTag(Data);
				} else {
					if(CardActive == false) {
						CardActive = true;
						CMainForm.MainForm.CardOn(Data);
					}
				}
			} else {
				// CardActive is cleared here so CardOff fires once per removal, not on every empty
				// poll.
				if(CardActive == true) {
					CardActive = false;
					CMainForm.MainForm.CardOff();
				}
			}
		}

		/// <summary>
		/// /////////////////////////////////////////
		/// </summary>
		public byte[] Polling()
		{
			felica_free(Felica);
			// System code 0xffff polls for a card of any system.
			Felica = felica_polling(Pasori, 0xffff, 0, 0);
			if(Felica != IntPtr.Zero) {
				byte[] DatAr = new byte[8];
				felica_getidm(Felica, DatAr);
				return DatAr;
			} else {
				return null;
			}
		}

		/// <summary>
		/// /////////////////////////////////////////
		/// </summary>
		protected bool Check重複(CReadTagData ReadTagData)
		{
			// Only the last tag is compared, so alternating between two cards makes every read
			// new.
			ReadTagData.重複 = false;
			if(OldReadID != null) {
				if(OldReadID.TagID == ReadTagData.TagID) {
					ReadTagData.重複 = true;
				}
			}
			// A fresh entry is stored on every read, repeat or not, so a card left on the reader
			// keeps renewing its countdown and is never reported twice. Only after it has been
			// away for FilterTimeOut seconds (10 ticks at 1) does the same tag count as a new
			// read.
			OldReadID = new COldReadID(ReadTagData.TagID, FilterTimeOut);
			return ReadTagData.重複;
		}
	}
}
