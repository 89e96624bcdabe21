namespace AxCHARTXLib {
    
    
    /// <summary>
    ///LFTChanged 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_LFTChangedEventHandler(object sender, _DChartXEvents_LFTChangedEvent e);
}
