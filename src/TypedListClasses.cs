namespace XamDataGridSelectActiveRow
{}
