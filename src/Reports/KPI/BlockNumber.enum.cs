/*
 * Numbers KPI blocks from 3; Block4 to Block6 follow as 4, 5 and 6.
 */
namespace PelsaVik.Reports.KPI
{
    public enum BlockNumber
    {
        None,
        
        Block3 = 3,
        
        Block4,
        
        Block5,
        
        Block6
    }
}
