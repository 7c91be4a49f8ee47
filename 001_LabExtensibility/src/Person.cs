/*
 * Holds one patient record; every field, Age and Weight included, is plain text, so algorithms
 * parse values as needed.
 */
namespace Lab_Extensibility
{
    public class Person
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Age { get; set; }
        public string Weight { get; set; }
        public string Decease { get; set; }


    }
}
