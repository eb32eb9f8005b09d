/*
 * Declares a class holding one private string field that starts empty.
 */
namespace ZalteVio
{
    public class Class1
    {
        string electartionmeter_type = "";//缺省值为"V4"， NIG：为NIGP单标；NIH：为高带载，用于4路接触式/VX。此值可为用软件设置的”电表类型“这个值代替。
    }
}
