using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
namespace QuaviTra
{
    /// <summary>
    /// A name and DNI summary of a client for passing between services; it is not mapped to a
    /// table.
    /// </summary>
    [DataContract]
    public class ClientSimple
    {
        // Private fields to hold the values of the public properties.
        private int dni;
        /// <summary>
        /// This holds only the joined name; the separate parts are not kept.
        /// </summary>
        private string nomComplet;

        // Constructor that takes the DNI, the first name and both last names.
        public ClientSimple(int dni, string nom, string cognom1, string cognom2)
        {
            this.DNI = dni;
            // The parts are joined with single spaces, so a null part leaves an extra space, for
            // example "Anna Puig " when the second surname is null.
            this.NomComplet = nom + " " + cognom1 + " " + cognom2;
        }

        // Public DNI property.
        [DataMember]
        public int DNI
        {
            get{return dni;}
            set{ this.dni = value;}
        }

        // Public NomComplet property.
        [DataMember]
        public string NomComplet
        {
            get{return nomComplet;}
            set{ this.nomComplet = value;}
        }
    }
}
