/*
 * Keeps the recorder's settings as one binary-serialized blob in a per-user registry value. The
 * constructor loads any saved instance and copies it over the field defaults, and WriteRegKey
 * serializes the current instance back. Loading goes through RegKeyBinder, which admits only this
 * class and its two nested enums. Any exception while reading is swallowed, so the object keeps
 * whatever values it had reached.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;

namespace picker3
{
	[Serializable]
	public class UserRegKey {

		protected const string REG_KEY = "VAL";																			// 設定値のサブキー
		protected const string SUB_KEY = @"Software\BoardDataSeries\Board Data Recorder";		// レジストリのサブキー


		//--設定値--//
		private UserRegKey keyObject;

		public decimal skipMae;
		public bool outZip;

		public int outTimeType;
		public TIMESET_TYPE fTimeType;
		public FTYPE fType;
		public bool useCMgr;

		public string PortNo;
		public bool SSLF;

		public bool confirmed = false;

		/// <summary>
		/// These initializers are the values kept when nothing is stored or loading fails; a
		/// successful load overwrites every field that Copy lists.
		/// </summary>
		public decimal watchTime = 70000;
		public  decimal firstSH = 8,firstSM = 20,firstEH = 11,firstEM = 1;
		public  decimal secondSH = 12,secondSM = 5,secondEH = 15,secondEM = 1;

		public string rssPath = @"C:\Program Files\MarketSpeed\MarketSpeed\RSS.exe";			// RSSのexeファイルパス保存用

		public decimal skipAto = 30;

		public bool outCsv = true, outTxt = true;
		/// <summary>
		/// dmyYear and outPath defaults are evaluated at construction, from the current clock year
		/// and the process's working directory.
		/// </summary>
		public int dmyYear = DateTime.Now.Year;
		public string outPath = System.IO.Directory.GetCurrentDirectory ();

		public bool usewatchF =true;
		public decimal midH = 11, midM = 20, endH = 15, endM = 20;

		public string SendMail = String.Empty;				// 送信先用名保存用
		public string RecievMail = String.Empty;			// 受信用メール名保存用
		public string Kbn = String.Empty;					// 保存時区分
		public string SMTP = String.Empty;					// SMTPサーバ保存用
		public string UserID = String.Empty;				// ユーザID保存用
		public string PassWord = String.Empty;				// パスワード保存用
		public string cmpassword = String.Empty;

		public bool OwarineF = true;

		/// <summary>
		/// Copies each settings field from a deserialized instance onto this one, leaving keyObject
		/// untouched. A field added to the class must also be added here, or it will keep its
		/// default after loading.
		/// </summary>
		private void Copy ( UserRegKey keyObject ) {
			watchTime = keyObject.watchTime;
			firstSH = keyObject.firstSH;
			firstSM = keyObject.firstSM;
			firstEH = keyObject.firstEH;
			firstEM = keyObject.firstEM;

			secondSH = keyObject.secondSH;
			secondSM = keyObject.secondSM;
			secondEH = keyObject.secondEH;
			secondEM = keyObject.secondEM;

			rssPath = keyObject.rssPath;

			skipMae = keyObject.skipMae;
			skipAto = keyObject.skipAto;

			outCsv = keyObject.outCsv;
			outTxt = keyObject.outTxt;
			outZip = keyObject.outZip;
			outTimeType = keyObject.outTimeType;
			fTimeType = keyObject.fTimeType;
			dmyYear = keyObject.dmyYear;
			fType = keyObject.fType;
			outPath = keyObject.outPath;
			usewatchF = keyObject.usewatchF;
			useCMgr = keyObject.useCMgr;
			midH = keyObject.midH;
			midM = keyObject.midM;
			endH = keyObject.endH;
			endM = keyObject.endM;
			SendMail = keyObject.SendMail;
			RecievMail = keyObject.RecievMail;
			Kbn = keyObject.Kbn;
			SMTP = keyObject.SMTP;
			UserID = keyObject.UserID;
			PassWord = keyObject.PassWord;
			PortNo = keyObject.PortNo;
			SSLF = keyObject.SSLF;
			confirmed = keyObject.confirmed;
			cmpassword = keyObject.cmpassword;
			OwarineF = keyObject.OwarineF;
		}

		public UserRegKey () {
			try {
				BinaryFormatter BF = new BinaryFormatter ();
				BF.Binder = new RegKeyBinder ();
				byte[] Value = null;
				// CreateSubKey opens the key or creates it if absent, so a first run reaches the
				// null-value check instead of throwing.
				RegistryKey rk = Registry.CurrentUser.CreateSubKey ( SUB_KEY );
				// A missing value comes back null and leaves the defaults. A value of another
				// registry type fails the byte[] cast and ends in the catch.
				Value = (byte[])rk.GetValue ( REG_KEY );
				if ( Value == null ) { return; }
				MemoryStream MemStrm = new MemoryStream ( Value , false );
				if ( MemStrm == null || MemStrm.Length == 0 ) {
					rk.Close ();
					return;
				}
				// The binder is consulted for each type in the stream, and any name other than the
				// three it knows throws SerializationException, which the catch absorbs.
				UserRegKey tmpUserRegKey = (UserRegKey)BF.Deserialize ( MemStrm );
				if ( tmpUserRegKey == null ) {
					MemStrm.Close ();
					rk.Close ();
					return;
				}
				Copy ( tmpUserRegKey );
				MemStrm.Close ();
				rk.Close ();
			} catch {
			}
		}

		public UserRegKey GetKeyObject () {
			return keyObject;
		}

		/// <summary>
		/// Serializes the whole instance and overwrites the stored value. Unlike the constructor,
		/// this method lets any exception reach the caller.
		/// </summary>
		public void WriteRegKey () {
			MemoryStream MemStrm = new MemoryStream ();
			BinaryFormatter BF = new BinaryFormatter ();
			BF.Serialize ( MemStrm , this );
			RegistryKey rk = Registry.CurrentUser.CreateSubKey ( SUB_KEY );
			byte[] regValue = MemStrm.ToArray ();
			rk.SetValue ( REG_KEY , regValue );
			MemStrm.Close ();
			rk.Close ();
		}

		/// <summary>
		/// Binds by full type name only and ignores assemblyName, so a blob written by a
		/// differently versioned assembly with the same type names still loads.
		/// </summary>
		private sealed class RegKeyBinder : SerializationBinder {
			public override Type BindToType ( string assemblyName , string typeName ) {
				if ( typeName == typeof ( UserRegKey ).FullName ) { return typeof ( UserRegKey ); }
				if ( typeName == typeof ( FTYPE ).FullName ) { return typeof ( FTYPE ); }
				if ( typeName == typeof ( TIMESET_TYPE ).FullName ) { return typeof ( TIMESET_TYPE ); }
				throw new SerializationException ( typeName );
			}
		}

		#region 列挙型定義
		/// <summary>
		/// The stored blob records these enum values numerically, so reordering members changes how
		/// previously saved settings are read back.
		/// </summary>
		public enum FTYPE {
			name ,
			time ,
		}
		public enum TIMESET_TYPE {
			hms ,
			date ,
		}
		#endregion

	}
}
