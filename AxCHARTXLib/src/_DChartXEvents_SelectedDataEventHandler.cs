namespace AxCHARTXLib {
    
    
    /// <summary>
    ///SelectedData 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_SelectedDataEventHandler(object sender, _DChartXEvents_SelectedDataEvent e);
}
