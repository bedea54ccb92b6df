namespace AlgSimulation
{
    /// <summary>
    /// 选择区域放大镜配置
    /// </summary>
    class SelectedAreaMagnifierConfig
    {
        
    }
}
