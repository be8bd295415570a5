/*
 * Holds one customer's points and spending figures, all kept as text.
 */
namespace Model_DealData
{
    public class Model_Balance
    {
        public string UndoIntegral { get; set; }
        public string AllIntegral { get; set; }
        public string DoIntegral { get; set; }
        public string AllConsume { get; set; }
    }
}
