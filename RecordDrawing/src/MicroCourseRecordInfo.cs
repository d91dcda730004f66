/*
 * Holds a pair of record indices and a saved flag as plain get/set properties, with no check that
 * the end index is not below the start.
 */
namespace RecordDrawing
{
	public class MicroCourseRecordInfo
	{
		private int startRecordIndex;

		private int endRecordIndex;

		private bool isSaved;

		public int StartRecordIndex
		{
			get
			{
				return this.startRecordIndex;
			}
			set
			{
				this.startRecordIndex = value;
			}
		}

		public int EndRecordIndex
		{
			get
			{
				return this.endRecordIndex;
			}
			set
			{
				this.endRecordIndex = value;
			}
		}

		public bool IsSaved
		{
			get
			{
				return this.isSaved;
			}
			set
			{
				this.isSaved = value;
			}
		}

		public MicroCourseRecordInfo()
		{
			this.StartRecordIndex = 0;
			this.EndRecordIndex = 0;
			// A fresh instance counts as saved while its range is still 0 to 0.
			this.IsSaved = true;
		}
	}
}
