namespace RecordDrawing
{
	/// <summary>
	/// The kind of a drawn record (SPRecord.tp).
	/// </summary>
	public enum RecordType
	{
	}
}
