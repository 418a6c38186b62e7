// The designer of frmVariableEditor's TabPanel: the same locked parent designer as StyledPanel2's.
internal sealed class PanelDesigner : LockedParentDesigner { }
