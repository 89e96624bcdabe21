namespace AxCHARTXLib {
    
    
    /// <summary>
    ///UWTChanged 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_UWTChangedEventHandler(object sender, _DChartXEvents_UWTChangedEvent e);
}
