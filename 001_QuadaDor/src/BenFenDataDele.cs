namespace QuadaDor
{
    /// <summary>
    /// 备份数据（frm_DBbackup在线程池上执行），完成时返回true
    /// </summary>
    public delegate bool BenFenDataDele();
}
