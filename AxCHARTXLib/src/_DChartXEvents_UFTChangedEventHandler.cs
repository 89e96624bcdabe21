namespace AxCHARTXLib {
    
    
    /// <summary>
    ///UFTChanged 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_UFTChangedEventHandler(object sender, _DChartXEvents_UFTChangedEvent e);
}
