/*
 * Implements the overloaded greeting contract and repeats the same overloads in a plain class.
 * Each service overload writes a line to the console and then returns its greeting, while the
 * plain class only builds and returns strings.
 */
using System;
using System.ServiceModel;

namespace WCFService
{
    public class WCFService : IWCFOverLoadingService
    {
        public string SayHelloOverLoading()
        {
            Console.WriteLine("Hello! ,This an overloading demo for WCF Service ...");
            return "Hello! This an overloading demo for WCF Service ... ";
        }
        /// <summary>
        /// Clients call this overload through the operation name SayHelloOverLoading2, not by its
        /// C# signature.
        /// </summary>
        public string SayHelloOverLoading(string name)
        {
            Console.WriteLine("Hello! {0},This an overloading demo WCF Service ...", name);
            return "Hello! " + name + ", This an overloading demo for WCF Service ...";
        }
        public string SayHelloOverLoading(string firstName, string lastName)
        {
            Console.WriteLine("Hello! {0}    {1},This an overloading demo WCF Service...", firstName, lastName);
            return "Hello! " + firstName + " " + lastName +", This an overloading demo for WCF Service ...";
        }
    }

    /// <summary>
    /// Has no contract attributes, so it is reached only by direct in-process calls.
    /// </summary>
    public class ClassOverLoading
    {
        public ClassOverLoading()
        {

        }

        public string SayHelloOverLoading()
        {
            return "Hello,This an C# class overloading demo";
        }
        public string SayHelloOverLoading(string name)
        {
            return "Hello:" + name + "This an C# class overloading demo";
        }
        /// <summary>
        /// For "A" and "B" the names join with no separator, giving "Hello:ABThis an C# class
        /// overloading demo".
        /// </summary>
        public string SayHelloOverLoading(string firstName, string lastName)
        {
            return "Hello:" + firstName + lastName + "This an C# class overloading demo";
        }
    }
}
