/*
 * XStreamServerState is the ED state with a fine gain and three discriminators: fast, medium and
 * slow.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed/xstream")]
    public class XStreamServerState : EDServerState
    {
        /// <summary>
        /// Gives each discriminator a default instance, because callers cannot replace them from
        /// outside through the protected setters.
        /// </summary>
        public XStreamServerState()
        {
            FastDiscriminator = new DiscriminatorState();
            MediumDiscriminator = new DiscriminatorState();
            SlowDiscriminator = new DiscriminatorState();
        }

        [DataMember]
        public int FineGain { get; set; }

        /// <summary>
        /// Required, so deserialized data must include this member, since deserialization does not
        /// run the constructor above.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DiscriminatorState FastDiscriminator { get; protected set; }

        [DataMember(IsRequired = true)]
        public DiscriminatorState MediumDiscriminator { get; protected set; }

        [DataMember(IsRequired = true)]
        public DiscriminatorState SlowDiscriminator { get; protected set; }
    }
}
