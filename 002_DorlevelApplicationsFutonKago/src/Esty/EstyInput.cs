using System;

namespace Dorlevel.Applications.FutonKago.Esty
{
	[Serializable()]
	public class EstyInput
	{
		/// <summary>
		/// 土の瓦撤去 工程管理
		/// </summary>
		public EstyDonouProcess DonouProcess { get; set; }

		/// <summary>
		/// 土の瓦撤去 条件設定
		/// </summary>
		public EstyDonouCondition DonouCondition { get; set; }

		/// <summary>
		/// 落石ネット撤去 工程管理
		/// </summary>
		public EstyRubblenetProcess RubblenetProcess { get; set; }

		/// <summary>
		/// 落石ネット撤去 条件設定
		/// </summary>
		public EstyRubblenetCondition RubblenetCondition { get; set; }

		/// <summary>
		/// じゃかご積上 工程管理
		/// </summary>
		public EstyJakagoProcess JakagoProcess { get; set; }

		/// <summary>
		/// じゃかご積上 条件設定
		/// </summary>
		public EstyJakagoCondition JakagoCondition { get; set; }

		/// <summary>
		/// じゃかご解体 ボトムはらみだし 計算
		/// </summary>
		public bool JakagoCalcBousi { get; set; }

		/// <summary>
		/// じゃかご解体 施工照合値 補正
		/// </summary>
		public bool JakagoAutoSetCondition { get; set; }

		/// <summary>
		/// 落石ネット 本体撤去 補正
		/// </summary>
		public bool RubblenetAutoSetCondition { get; set; }

		/// <summary>
		/// 撤去処分費 計
		/// </summary>
		public bool CalcRemoveCost { get; set; }

		public EstyInput()
		{
			Init();
		}

		private void Init()
		{
			DonouProcess            = EstyDonouProcess.MakeSetting;
			DonouCondition          = EstyDonouCondition.Under6m;
			RubblenetProcess        = EstyRubblenetProcess.MakeSetting;
			RubblenetCondition      = EstyRubblenetCondition.Weight1ton;
			RubblenetAutoSetCondition = true;
			JakagoProcess           = EstyJakagoProcess.Setting;
			JakagoCondition         = EstyJakagoCondition.Height40cm;
			JakagoCalcBousi         = false;
			JakagoAutoSetCondition  = true;
			CalcRemoveCost          = false;
		}
	}
}
