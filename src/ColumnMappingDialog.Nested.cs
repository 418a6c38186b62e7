// The accessors ColumnMappingDialog reads on its list items.
public sealed partial class ColumnMappingDialog
{
	public sealed partial class ColumnOption
	{
		// The table column's name.
		public string icq() { return columnKey; }
		// The column's title (matched against the file's headers).
		public string icr() { return columnTitle; }
	}

	public sealed partial class MappedColumn
	{
		public string icv() { return columnKey; }
		public string icw() { return columnTitle; }
		// The file's header mapped to the column.
		public string icx() { return sourceHeader; }
	}
}
