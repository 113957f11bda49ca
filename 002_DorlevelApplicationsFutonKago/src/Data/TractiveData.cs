/*
 * Stores the tractive force check: the Safe flag and required fill grain size Dm1, plus an
 * optional back-side size Dm2.
 */
using System;
using System.ComponentModel;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class TractiveData
	{
		/// <summary>
		/// 安定検討結果
		/// </summary>
		[DisplayFiledName("安定かどうか")]
		public bool Safe { get; set; }

		/// <summary>
		/// 中詰材の必要粒形
		/// </summary>
		[DisplayFiledName("中詰材の必要粒形 [m]")]
		public double Dm1 { get; set; }

		/// <summary>
		/// Nullable, unlike Dm1, so it can be absent.
		/// </summary>
		[DisplayFiledName("中詰材の必要粒形(背面) [m]")]
		public double? Dm2 { get; set; }
	}
}
