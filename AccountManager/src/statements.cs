/*
 * Numbers four statement kinds with distinct power-of-two values, 1 to 8.
 */
namespace AccountManager
{
    public enum statements : int
    {
        손익계산서 = 1,
        대차대조표 = 2,
        기간별손익계산서 = 4,
        manufacturingCostStatement = 8,
    }
}
