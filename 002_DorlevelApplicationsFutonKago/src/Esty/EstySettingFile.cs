/*
 * Persists estimate settings and unit-price files with BinaryFormatter and applies them to a
 * TankaSetting. A static EstySetting records, for each section, whether a fixed price file should
 * be used and where it is. LoadFixed reads that record, resets the caller's TankaSetting to
 * defaults and overlays each enabled section from its fixed file. Reads go through
 * RestrictedBinder, which limits the types a file may name, and each loaded TankaFile passes
 * through VersionConvert so that version 1 layouts are mapped into the current one before use.
 */
using Dorlevel.Applications.FutonKago.Esty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Esty
{
	/// <summary>
	/// Per-section choice of a fixed price file: the flag turns it on and the path names the file;
	/// both start off and empty.
	/// </summary>
	[Serializable()]
	public class FixedSetting
	{
		public bool UseFixed { get; set; }
		public String FixedFilePath { get; set; }

		public FixedSetting()
		{
			UseFixed = false;
			FixedFilePath = "";
		}
	}

	/// <summary>
	/// Holds one FixedSetting per section; this is the object LoadEstySetting and SaveEstySetting
	/// read and write.
	/// </summary>
	[Serializable()]
	public class EstySetting
	{
		public FixedSetting FixedCommon { get; set; }
		public FixedSetting FixedDonou { get; set; }
		public FixedSetting FixedRubblenet { get; set; }
		public FixedSetting FixedJakago { get; set; }
		public FixedSetting FixedTMY { get; set; }

		public EstySetting()
		{
			Init();
		}

		private void Init()
		{
			FixedCommon = new FixedSetting();
			FixedDonou = new FixedSetting();
			FixedRubblenet = new FixedSetting();
			FixedJakago = new FixedSetting();
			FixedTMY = new FixedSetting();
		}

		/// <summary>
		/// Files written before some of these fields existed deserialize them as null. A missing
		/// FixedCommon resets all five, and any other missing field is created on its own, so
		/// afterwards every field is non-null.
		/// </summary>
		[OnDeserialized()]
		void OnDeserialized(StreamingContext context)
		{
			if (FixedCommon == null)
			{
				Init();
			}
			if (FixedDonou == null) FixedDonou = new FixedSetting();
			if (FixedRubblenet == null) FixedRubblenet = new FixedSetting();
			if (FixedJakago == null) FixedJakago = new FixedSetting();
			if (FixedTMY == null) FixedTMY = new FixedSetting();
		}
	}

	/// <summary>
	/// 単価ファイルのIO
	/// OpenFileDialogはTankaFormで
	/// </summary>
	public class TankaSettingFile
	{
		/// <summary>
		/// 積算設定
		/// </summary>
		public static EstySetting EstySetting = new EstySetting();

		/// <summary>
		/// 読込可能な型を制限する
		/// </summary>
		public sealed class RestrictedBinder : SerializationBinder
		{
			/// <summary>
			/// Core-library types are allowed by their name without generic arguments, so List`1
			/// matches lists whatever their element type.
			/// </summary>
			private static readonly HashSet<string> SystemTypes = new HashSet<string>
			{
				"System.Collections.Generic.List`1",
				"System.Collections.Generic.Dictionary`2",
				"System.Collections.Generic.KeyValuePair`2",
				"System.Collections.Generic.GenericEqualityComparer`1",
				"System.Collections.Generic.ObjectEqualityComparer`1",
				"System.Collections.Generic.EnumEqualityComparer`1",
				"System.Nullable`1",
				"System.String", "System.Boolean", "System.Byte", "System.Char",
				"System.Int16", "System.Int32", "System.Int64",
				"System.Single", "System.Double", "System.Decimal", "System.DateTime",
			};

			private static readonly HashSet<string> DrawingTypes = new HashSet<string>
			{
				"System.Drawing.Color", "System.Drawing.Point", "System.Drawing.PointF",
				"System.Drawing.Size", "System.Drawing.SizeF",
				"System.Drawing.Rectangle", "System.Drawing.RectangleF",
			};

			/// <summary>
			/// BinaryFormatter calls this for each type named in the stream. Types outside the
			/// listed assemblies and names throw SerializationException, which the Load methods
			/// below catch and turn into a failure result.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				string asm = new AssemblyName(assemblyName).Name;
				int bracket = typeName.IndexOf('[');
				// Generic names carry their type arguments in brackets, as in List`1[[...]], so
				// only the part before the first '[' is compared.
				string baseName = bracket < 0 ? typeName : typeName.Substring(0, bracket);
				bool allowed = asm == typeof(TankaFile).Assembly.GetName().Name
					|| asm.StartsWith("Dorlevel", StringComparison.Ordinal)
					|| (asm == "mscorlib" && SystemTypes.Contains(baseName))
					|| (asm == "System.Drawing" && DrawingTypes.Contains(baseName));
				if (!allowed) throw new SerializationException("読込できない型です: " + typeName);
				// Passing true makes an allowed name that cannot be resolved throw instead of
				// returning null.
				return Type.GetType(typeName + ", " + assemblyName, true);
			}
		}

		/// <summary>
		/// 固定共通設定 存在確認など用にディレクトリパス取得する
		/// </summary>
		public static string GetFixedDirectory()
		{
			return Path.Combine(System.Windows.Forms.Application.StartupPath, "SystemData");
		}

		/// <summary>
		/// 固定共通設定 絶対pathを取得する
		/// 相対pathでの保存形式もありえるが、実行ファイル配下に作成する前提である
		/// </summary>
		public static string GetFixedPath(ETankaType type)
		{
			// ETankaType.All has no fixed file, so it and any unknown value give an empty path,
			// which IsExistFixed and LoadFixed treat as absent.
			switch (type)
			{
				case ETankaType.Tanka: return EstySetting.FixedCommon.FixedFilePath;
				case ETankaType.Donou: return EstySetting.FixedDonou.FixedFilePath;
				case ETankaType.Rubblenet: return EstySetting.FixedRubblenet.FixedFilePath;
				case ETankaType.Jakago: return EstySetting.FixedJakago.FixedFilePath;
				case ETankaType.TMY: return EstySetting.FixedTMY.FixedFilePath;
				default: return "";
			}
		}

		/// <summary>
		/// 単価ファイルを作業表-1 積上げ数量計算表 から使っているのでstaticである 
		/// </summary>
		public static bool LoadEstySetting()
		{
			//読み込むファイルを開く
			string path = GetEstySettingPath();
			// On success the static EstySetting is replaced. On any caught failure, including a
			// missing file, it is left as it was and false is returned.
			try
			{
				using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					//BinaryFormatterの作成
					BinaryFormatter f = new BinaryFormatter();
					f.Binder = new RestrictedBinder();
					//デシリアライズする
					EstySetting = (EstySetting)f.Deserialize(fs);
					//閉じる
					fs.Dispose();
					return true;
				}
			}
			catch (IOException)
			{
				return false;
			}
			catch (SerializationException)
			{
				return false;
			}
			catch (InvalidCastException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}

		}

		/// <summary>
		/// 単価ファイルを作業表-1 積上げ数量計算表 から使っているのでstaticである 
		/// </summary>
		public static bool SaveEstySetting()
		{
			//保存先のファイルを開く
			string path = GetEstySettingPath();
			try
			{
				// FileMode.Create truncates an existing file; only IOException is caught, so other
				// failures propagate to the caller.
				using (FileStream fs = new FileStream(path, FileMode.Create))
				{
					//BinaryFormatterの作成
					BinaryFormatter f = new BinaryFormatter();
					//シリアル化して、fsに書き込む
					f.Serialize(fs, EstySetting);
					//閉じる
					fs.Dispose();
					return true;
				}
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// 単価ファイルパスの保存（拡張子は決まっている）
		/// </summary>
		private static string GetEstySettingPath()
		{
			// The settings file has no extension and sits in the SystemData folder under the
			// executable, the same folder GetFixedDirectory returns.
			return Path.Combine(System.Windows.Forms.Application.StartupPath, @"SystemData\estySetting");
		}

		/// <summary>
		/// 単価ファイルパスの取得
		/// </summary>
		public static string GetFixedFilter(ETankaType type)
		{
			// Each string follows the dialog filter form 'description|pattern' and uses the same
			// extension that GetFileExtension returns for the type.
			switch (type)
			{
				case ETankaType.All: return   "単価・歩掛ファイル(*.ktk)|*.ktk";
				case ETankaType.Tanka: return "基準共通 単価ファイル(*.ktc)|*.ktc";
				case ETankaType.Donou: return "大型土のう 単価・歩掛ファイル(*.kbd)|*.kbd";
				case ETankaType.Rubblenet: return "ラブルネット 単価・歩掛ファイル(*.kbr)|*.kbr";
				case ETankaType.Jakago: return "じゃかご 単価・歩掛ファイル(*.kbj)|*.kbj";
				case ETankaType.TMY: return    "網部一体ふとん籠 単価・歩掛ファイル(*.kbt)|*.kbt";
				default: return "";
			}
		}

		/// <summary>
		/// fixed設定画面のlabel2
		/// </summary>
		public static string GetFixedExplain(ETankaType type)
		{
			switch (type)
			{
				case ETankaType.Tanka: return      "基準共通";
				case ETankaType.Donou: return      "大型土のう";
				case ETankaType.Rubblenet: return  "ラブルネット";
				case ETankaType.Jakago: return     "ふとんかご";
				case ETankaType.TMY: return        "網部一体ふとん籠";
				default: return "";
			}
		}

		/// <summary>
		/// 単価ファイル 拡張子
		/// </summary>
		public static string GetFileExtension(ETankaType type)
		{
			switch (type)
			{
				case ETankaType.All     : return ".ktk";
				case ETankaType.Tanka   : return ".ktc";
				case ETankaType.Donou   : return ".kbd";
				case ETankaType.Rubblenet:return ".kbr";
				case ETankaType.Jakago  : return ".kbj";
				case ETankaType.TMY     : return ".kbt";
				default: return "";
			}
		}

		/// <summary>
		/// ラベルカラー
		/// </summary>
		public static System.Drawing.Color GetColor(Data.ReferencesBookType type)
		{
			System.Drawing.Color color = System.Drawing.Color.Black;

			if (type == Data.ReferencesBookType.Donou) color = System.Drawing.Color.FromArgb(28, 77, 120);
			else if (type == Data.ReferencesBookType.Rubblenet) color = System.Drawing.Color.FromArgb(100, 0, 99);
			else if (type == Data.ReferencesBookType.Jakago) color = System.Drawing.Color.FromArgb(0, 147, 236);
			else if (type == Data.ReferencesBookType.TMY) color = System.Drawing.Color.FromArgb(112, 146, 190);
			return color;
		}

		/// <summary>
		/// fixed設定存在確認
		/// </summary>
		public static bool IsExistFixed(ETankaType type)
		{
			//固定かどうかもあわせて
			string path = GetFixedPath(type);
			// Needs both a configured path and an existing file; the UseFixed flag is not
			// consulted here.
			if (path.Length == 0) return false;
			if (!File.Exists(path)) return false;
			return true;

		}

		/// <summary>
		/// 固定設定
		/// </summary>
		public static bool LoadFixed(ref TankaSetting setting)
		{
			// The result is not checked: if the settings file cannot be read, the EstySetting
			// already in memory decides which sections are fixed.
			LoadEstySetting();

			// Defaults come first, so sections without an enabled, readable fixed file end up with
			// the built-in prices and conditions.
			setting.Init();

			if (EstySetting.FixedCommon.UseFixed)
			{
				//固定かどうかもあわせて
				string path = GetFixedPath(ETankaType.Tanka);
				if (path.Length > 0)
				{
					TankaFile tankaFile = Load(path);
					tankaFile = VersionConvert(tankaFile);
					// Only the matching section is taken, and only if the file loaded and its
					// FileType is that section; a file of kind All is not used here.
					if (tankaFile != null && tankaFile.FileType == ETankaType.Tanka) setting.Tanka = tankaFile.Tanka;
				}
			}
			if (EstySetting.FixedDonou.UseFixed)
			{
				//固定かどうかもあわせて
				string path = GetFixedPath(ETankaType.Donou);
				if (path.Length > 0)
				{
					TankaFile tankaFile = Load(path);
					tankaFile = VersionConvert(tankaFile);
					if (tankaFile != null && tankaFile.FileType == ETankaType.Donou) setting.Donou = tankaFile.Donou;
				}
			}
			if (EstySetting.FixedRubblenet.UseFixed)
			{
				//固定かどうかもあわせて
				string path = GetFixedPath(ETankaType.Rubblenet);
				if (path.Length > 0)
				{
					TankaFile tankaFile = Load(path);
					tankaFile = VersionConvert(tankaFile);
					if (tankaFile != null && tankaFile.FileType == ETankaType.Rubblenet) setting.Rubblenet = tankaFile.Rubblenet;
				}
			}
			if (EstySetting.FixedJakago.UseFixed)
			{
				//固定かどうかもあわせて
				string path = GetFixedPath(ETankaType.Jakago);
				if (path.Length > 0)
				{
					TankaFile tankaFile = Load(path);
					tankaFile = VersionConvert(tankaFile);
					if (tankaFile != null && tankaFile.FileType == ETankaType.Jakago) setting.Jakago = tankaFile.Jakago;
				}
			}
				if (EstySetting.FixedTMY.UseFixed)
			{
				//固定かどうかもあわせて
				string path = GetFixedPath(ETankaType.TMY);
				if (path.Length > 0)
				{
					TankaFile tankaFile = Load(path);
					tankaFile = VersionConvert(tankaFile);
					if (tankaFile != null && tankaFile.FileType == ETankaType.TMY) setting.TMY = tankaFile.TMY;
				}
			}
			// Always true; sections that failed to load are not reported.
			return true;
		}

		/// <summary>
		/// 単価ファイリー読込(OpenFileDialogはTankaFormで)
		/// </summary>
		/// <param name="path">ファイルパス</param>
		/// <param name="setting">単価設定のセット対象</param>
		/// <returns>成功=true/失敗=false</returns>
		public static bool Load(string path, ref TankaSetting setting)
		{
			TankaFile tankaFile = Load(path);

			if (tankaFile == null) return false;

			// Version 2 is what the TankaFile constructor writes; anything newer is rejected
			// rather than partially read.
			if (tankaFile.FileVersion > 2) return false;   // 拡張ずみの場合は引用を失敗させる

			// 単価ファイルバージョンを最新化
			tankaFile = VersionConvert(tankaFile);

			// A file of kind All replaces every section; a single-section file replaces only its
			// own section and leaves the rest of setting untouched.
			if (tankaFile.FileType == ETankaType.All)
			{
				setting.Tanka = tankaFile.Tanka;
				setting.Donou = tankaFile.Donou;
				setting.Rubblenet = tankaFile.Rubblenet;
				setting.Jakago = tankaFile.Jakago;
				setting.TMY = tankaFile.TMY;
			}
			else if (tankaFile.FileType == ETankaType.Tanka) setting.Tanka = tankaFile.Tanka;
			else if (tankaFile.FileType == ETankaType.Donou) setting.Donou = tankaFile.Donou;
			else if (tankaFile.FileType == ETankaType.Rubblenet) setting.Rubblenet = tankaFile.Rubblenet;
			else if (tankaFile.FileType == ETankaType.Jakago) setting.Jakago = tankaFile.Jakago;
			else if (tankaFile.FileType == ETankaType.TMY) setting.TMY = tankaFile.TMY;
			else return false;
			return true;
		}

		/// <summary>
		/// 単価ファイルのバージョン変換
		/// </summary>
		public static TankaFile VersionConvert(TankaFile tankaF)
		{
			// Only version 1 is rewritten; any other version comes back as the same object.
			if (tankaF == null) return null;
			if (tankaF.FileVersion == 1)
			{
				// Builds a fresh version 2 file of kind All from a copy of the default price
				// table, then copies the old file's values onto it by position.
				TankaFile def = new TankaFile(ETankaType.All);
				TankaSetting setting = new TankaSetting();
				def.Tanka = (TankaTable)DeepCopyUtils.DeepCopy(setting.Tanka);

				if (tankaF.FileType == ETankaType.All || tankaF.FileType == ETankaType.Tanka)
				{
					// Version 1 shared tables had seven rows, and they map to new indexes 0-3, 5,
					// 8 and 9. So 詰石 at 4 and the two machine loss rows at 6 and 7 keep their
					// defaults unless a section below supplies them.
					def.Tanka.SetAt(0, tankaF.Tanka.GetAt(0)); 
					def.Tanka.SetAt(1, tankaF.Tanka.GetAt(1)); 
					def.Tanka.SetAt(2, tankaF.Tanka.GetAt(2)); 
					def.Tanka.SetAt(3, tankaF.Tanka.GetAt(3));
					def.Tanka.SetAt(5, tankaF.Tanka.GetAt(4));
					def.Tanka.SetAt(8, tankaF.Tanka.GetAt(5));
					def.Tanka.SetAt(9, tankaF.Tanka.GetAt(6));
				}
				if (tankaF.FileType == ETankaType.Donou || tankaF.FileType == ETankaType.All)
				{
					def.Donou = (BugaDonou)DeepCopyUtils.DeepCopy(tankaF.Donou);
				}
				if (tankaF.FileType == ETankaType.Rubblenet || tankaF.FileType == ETankaType.All)
				{
					def.Rubblenet.SetTanka(0 , tankaF.Rubblenet.GetTankaFromId(0));
					def.Rubblenet.SetTanka(1 , tankaF.Rubblenet.GetTankaFromId(1));
					def.Rubblenet.SetTanka(2 , tankaF.Rubblenet.GetTankaFromId(2));
					def.Rubblenet.SetTanka(3 , tankaF.Rubblenet.GetTankaFromId(3));
					def.Rubblenet.SetTanka(4 , tankaF.Rubblenet.GetTankaFromId(4));
					// The old Rubblenet id 5 becomes shared row 6, the per-day machine loss.
					def.Tanka.GetAt(6).Tanka = tankaF.Rubblenet.GetTankaFromId(5);
					for (int i = 0; i < 13; i++) def.Rubblenet.SetCommonRow(i, tankaF.Rubblenet.GetCommonRow(i));
				}
				if (tankaF.FileType == ETankaType.Jakago || tankaF.FileType == ETankaType.All)
				{
					def.Jakago.SetTanka(0     , tankaF.Jakago.GetTankaFromId(0));
					def.Jakago.SetTanka(1     , tankaF.Jakago.GetTankaFromId(1));
					def.Jakago.SetTanka(2     , tankaF.Jakago.GetTankaFromId(2));
					// The old Jakago ids 3 and 4 become shared rows 4 and 7, the fill stone and
					// the per-hour machine loss.
					def.Tanka.GetAt(4).Tanka = tankaF.Jakago.GetTankaFromId(3);
					def.Tanka.GetAt(7).Tanka = tankaF.Jakago.GetTankaFromId(4);
					for (int i = 0; i < 3; i++) def.Jakago.SetCommonRow(i, tankaF.Jakago.GetCommonRow(i));
					// The loop runs over the old parameter count, so the old table must not have
					// more rows than the default one, or SetAt throws.
					for (int i = 0; i < tankaF.Jakago.PrmTable.Count; i++)
					{
						def.Jakago.PrmTable.SetAt(i, tankaF.Jakago.PrmTable.GetAt(i));
					}
				}
				tankaF.TMY = new BugaTMY();
				// The converted file keeps the old kind, so callers still apply only the sections
				// that kind selects.
				def.FileType = tankaF.FileType;
				return def;
			}
			return tankaF;
		}

		/// <summary>
		/// 単価ファイルへ保存(SaveFileDialogはTankaFormで)
		/// </summary>
		/// <param name="eTankaType">保存ファイル種類</param>
		/// <returns>成功=true/失敗=false</returns>
		public static bool Save(string path, ETankaType eTankaType, TankaSetting setting, string comment = "")
		{
			// The constructor stamps version 2 and creates empty sections for the chosen kind,
			// which are then replaced below.
			TankaFile tankaFile = new TankaFile(eTankaType);
			tankaFile.Comment = comment;
			if (eTankaType == ETankaType.All)
			{
				// These assign references, so the file object shares the setting's tables until it
				// is serialized.
				tankaFile.Tanka = setting.Tanka;
				tankaFile.Donou = setting.Donou;
				tankaFile.Rubblenet = setting.Rubblenet;
				tankaFile.Jakago = setting.Jakago;
				tankaFile.TMY = setting.TMY;
			}
			else if (tankaFile.FileType == ETankaType.Tanka) tankaFile.Tanka = setting.Tanka;
			else if (tankaFile.FileType == ETankaType.Donou) tankaFile.Donou = setting.Donou;
			else if (tankaFile.FileType == ETankaType.Rubblenet) tankaFile.Rubblenet = setting.Rubblenet;
			else if (tankaFile.FileType == ETankaType.Jakago) tankaFile.Jakago = setting.Jakago;
			else if (tankaFile.FileType == ETankaType.TMY) tankaFile.TMY = setting.TMY;
			else return false;

			return Save(path, tankaFile);

		}

		/// <summary>
		/// 指定 path のファイルを読込
		/// </summary>
		public static TankaFile Load(string path)
		{

			//読み込むファイルを開く
			try
			{ 
				// Both Load overloads and LoadFixed read through here; any caught failure,
				// including a rejected type, yields null.
				using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					//BinaryFormatterの作成
					BinaryFormatter f = new BinaryFormatter();
					f.Binder = new RestrictedBinder();

					//デシリアライズする
					TankaFile tankaFile = (TankaFile)f.Deserialize(fs);

					//閉じる
					fs.Dispose();

					return tankaFile;
				}
			}
			catch(System.IO.IOException e)
			{
				return null;
			}
			catch (SerializationException)
			{
				return null;
			}
			catch (InvalidCastException)
			{
				return null;
			}
			catch (UnauthorizedAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// TankaSettingの要素を対象とする
		/// </summary>
		public static bool Save(string path, TankaFile tankaFile)
		{
			//保存先のファイルを開く
			try
			{
				// Overwrites any existing file; only IOException is caught.
				using (FileStream fs = new FileStream(path, FileMode.Create))
				{
					//BinaryFormatterの作成
					BinaryFormatter f = new BinaryFormatter();
					//シリアル化して、fsに書き込む
					f.Serialize(fs, tankaFile);
					//閉じる
					fs.Dispose();
					return true;
				}
			}
			catch (System.IO.IOException e)
			{
				return false;
			}

		}




	} // class TankaSettingFile
}
