/*
 * Wraps double.TryParse so callers get a number without handling a failed parse.
 */
namespace Components
{
    public class FunctionS
    {
        // 返回字符串的数值，空或不是数字返回 0
        public double getNumber(string number)
        {
            double d = 0;
            double.TryParse(number, out d);
            return d;
        }
    }
}
