namespace AxCHARTXLib {
    
    
    /// <summary>
    ///OnPrevSection 이벤트 처리기 
    /// </summary>
    public delegate void _DChartXEvents_OnPrevSectionEventHandler(object sender, _DChartXEvents_OnPrevSectionEvent e);
}
