// One type under two names: the files call it by its short name.
global using ExportFormat = ExportSupport.ExportFormat;
