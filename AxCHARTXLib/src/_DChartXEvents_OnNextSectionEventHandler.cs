namespace AxCHARTXLib {
    
    
    /// <summary>
    ///OnNextSection 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_OnNextSectionEventHandler(object sender, _DChartXEvents_OnNextSectionEvent e);
}
