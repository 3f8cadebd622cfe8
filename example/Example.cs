/*
 * Runs each terminal sale with IP args[0], port args[1] and amount args[2] (the Saman call takes
 * no port) and passes the joined results to Actions.test.
 */
using PcPos;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Actions.test("DebitsGoodsAndService: " + Actions.DebitsGoodsAndService(null, null, args[0], args[1], args[2], null, null, null)
                + "\nSalePosSedadBlueBird: " + Actions.SalePosSedadBlueBird(args[0], int.Parse(args[1]), args[2])
                + "\nSalePosSamanKish: " + Actions.SalePosSamanKish(args[0], args[2]));
        }
    }
}
