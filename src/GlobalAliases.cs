// One type under two names: the files call these by their short names.
global using ChartKind = yw.ChartKind;
global using ExportFormat = ExportSupport.ExportFormat;
