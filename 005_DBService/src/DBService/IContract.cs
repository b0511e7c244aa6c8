using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace IContract
{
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
