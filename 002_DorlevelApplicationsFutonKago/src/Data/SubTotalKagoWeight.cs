/*
 * A list of KagoWeight entries; its KagoWeight property returns the list itself, giving it a
 * display name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class SubTotalKagoWeight : List<KagoWeight>
	{
		[DisplayFiledName("自重(遮水シート有りなら2列、無しなら1列)")]
		public List<KagoWeight> KagoWeight { get { return this; } }
	}
}
