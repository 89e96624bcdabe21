namespace AxCHARTXLib {
    
    
    /// <summary>
    ///OnSelectDate 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_OnSelectDateEventHandler(object sender, _DChartXEvents_OnSelectDateEvent e);
}
