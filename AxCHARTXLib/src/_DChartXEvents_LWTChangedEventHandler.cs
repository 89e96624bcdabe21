namespace AxCHARTXLib {
    
    
    /// <summary>
    ///LWTChanged 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_LWTChangedEventHandler(object sender, _DChartXEvents_LWTChangedEvent e);
}
