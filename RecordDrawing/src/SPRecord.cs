/*
 * Carries one record's data as public, mutable fields with no logic of their own: size, rotation
 * and layering, colors, text and font settings, device and client details, timing values and
 * counters.
 */
using System;
using System.Drawing;

namespace RecordDrawing
{
	public class SPRecord
	{
		public RecordType tp;

		public float sx;

		public float sy;

		public float ex;

		public float ey;

		public Color color;

		public string name;

		public float height;

		public float width;

		public int zindex;

		public float rotate;

		public int pid;

		public long time;

		public string id;

		public int all;

		public Color fontColor;

		public int fontSize;

		public string tid;

		public string text;

		public float ox;

		public float oy;

		public float oheight;

		public float owidth;

		public string md5UserId;

		public string deviceId;

		public string resolution;

		public string deviceType;

		public string osVersion;

		public string clientVersion;

		/// <summary>
		/// createTime is a DateTime, unlike the long timing fields, so a new record holds
		/// DateTime.MinValue here until it is set.
		/// </summary>
		public DateTime createTime;

		public int pointCount;

		public long videoPauseTime;

		public long videoStopTime;

		public long videoDurationTime;

		public int count;

		public int insertCount;

		/// <summary>
		/// Numeric fields start at zero, strings at null and Color fields at Color.Empty.
		/// </summary>
		public SPRecord()
		{
		}
	}
}
