// PanelCollection and StyledPanel2 name their owner UIContainer: it is SmartTabsControls.TabsPanels' role
// (frmVariableEditor's TabPanelCollection/TabPanel/TabsPanels are the same three), so both names are one type.
global using UIContainer = SmartTabsControls.TabsPanels;
