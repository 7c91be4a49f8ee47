/*
 * The console entry point runs the task methods in a fixed order, and each method carries a
 * Description attribute naming its task number.
 */
using System.ComponentModel;

namespace ModernLangToolsApp;

public class Program
{
    public static void Main(string[] args)
    {
        Task2();
        Task3();
        // Description labels differ from method names: JediDelegateTest is Task4 and
        // JediLambdaTest is Task5.
        JediDelegateTest();
        JediLambdaTest();
    }

    [Description("Task2")]
    public static void Task2()
    {
  
    }

    [Description("Task3")]
    public static void Task3()
    {
        
    }


    [Description("Task4")]
    public static void JediDelegateTest()
    {
       
    }

    [Description("Task5")]
    public static void JediLambdaTest()
    {
      
    }
}
