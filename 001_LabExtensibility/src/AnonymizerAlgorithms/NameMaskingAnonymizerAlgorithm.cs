/*
 * Replaces the first and last names with random lowercase letters of the same length, copying
 * every other field into a new Person and leaving the input untouched.
 */
using System.Security.Cryptography;

namespace Lab_Extensibility.AnonymizerAlgorithms
{
    public class NameMaskingAnonymizerAlgorithm : IAnonymizerAlgorithm
    {
        public Person Anonymize(Person person)
        {
            // A null FirstName throws here, while an empty one yields an empty name; "Anna", for
            // example, becomes four random letters such as "qkzt".
            var randomName = new char[person.FirstName.Length];
            for (int i = 0; i < randomName.Length; i++)
            {
                // The upper bound 26 is exclusive, so each character falls between 'a' and 'z';
                // the cryptographic generator takes no seed, so a run cannot be reproduced.
                randomName[i] = (char)('a' + RandomNumberGenerator.GetInt32(0, 26));
            }
            var randomFirstName = new string(randomName);
            randomName = new char[person.LastName.Length];
            for (int i = 0; i < randomName.Length; i++)
            {
                randomName[i] = (char)('a' + RandomNumberGenerator.GetInt32(0, 26));
            }
            var randomLastName = new string(randomName);
            return new Person
            {
                FirstName = randomFirstName,
                LastName = randomLastName,
                CompanyName = person.CompanyName,
                Address = person.Address,
                City = person.City,
                State = person.State,
                Age = person.Age,
                Weight = person.Weight,
                Decease = person.Decease
            };
        }

        public string GetAnonymizerDescription()
        {
            return "Names are replacing with a sequence of characters random";
        }
    }
}
