/*
 * Declares the service contract, whose three operations are also exposed for HTTP GET, and the
 * User data contract that the list operation returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace IContract
{
    [ServiceContract]
    public interface IContract
    {
        [OperationContract]
        [WebGet]
        double Add(double x, double y);

        [OperationContract]
        [WebGet]
        string Hello(string mes);

        [OperationContract]
        [WebGet]
        IList<User> getlist();
    }

    /// <summary>
    /// Only the two properties marked DataMember are serialized, so clients see Name and Age.
    /// </summary>
    [ServiceKnownType(typeof(User))]
    [DataContractAttribute]
    [Serializable]
    public class User
    {
        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int age;
        [DataMember]
        public int Age
        {
            get { return age; }
            set { age = value; }
        }


    }
}
