/*
 * Reads tag names from a record file into one static list and hands out copies of it. Load
 * replaces the whole list, taking the first field of each record.
 */
using System.Collections.Generic;
using System.Linq;

namespace MHSX2.Tag
{
	/// <summary>
	/// 装備のタグ
	/// </summary>
	public class TagData
	{
		public TagData(string name)
		{
			this.Name = name;
		}

		/// <summary>タグ名</summary>
		public string Name { get; private set; }
	}

	/// <summary>
	/// 定義されたタグを管理する
	/// </summary>
	public static class TagManager
	{
		private static List<TagData> tags = new List<TagData>();

		/// <summary>
		/// タグのファイル(一行に一つ)を読み込む。
		/// </summary>
		public static void Load(string path)
		{
			tags = BaseData.ReadRecords(path).Select((r) => new TagData(r[0])).ToList();
		}

		public static List<TagData> GetTags()
		{
			// Returns a copy, so callers can't change the stored list.
			return tags.ToList();
		}
	}
}
