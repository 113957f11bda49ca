namespace Dorlevel.Applications.FutonKago.Data
{
    using Dorlevel.ComponentModel;
    using System;
    using System.ComponentModel;

    /// <summary>
    ///     道路土工 p.100
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class BackBorderLine : Polyline
	{
	}
}
