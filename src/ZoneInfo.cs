/*
 * Text fields for one zone; BarGraph draws a non-empty Comment as a line at the zone's distance.
 */
namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	/// <summary>
	/// HY.IDXファイルから取得する情報
	/// </summary>
	public class ZoneInfo
	{
		public string ZoneNo
		{
			get;
			set;
		}

		public string BasePointNo
		{
			get;
			set;
		}

		public string BasePointName
		{
			get;
			set;
		}

		public string Comment
		{
			get;
			set;
		}
	}
}
