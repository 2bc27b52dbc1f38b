/*
 * Gives the rest of the program static list properties, each backed by one JSON file under
 * Models/JsonRepository. A getter reads and deserializes the whole file through
 * JsonRepositoryMethods.Read on every access. A setter serializes the list and overwrites the
 * whole file through Update, so callers load a list, change it, then assign it back. The Users
 * setter first turns plain-text passwords into salted PBKDF2 hashes. Because the files are
 * addressed by app-relative paths, every property needs a current HTTP request.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Casino.Models.Menu;
using Casino.Models.JsonRepository;
using Casino.Models.Casino;
using Casino.Models.Common;

namespace Casino.Models.Data
{
    public class DataAccess
    {
        /// <summary>
        /// These are app-relative paths, which MapPath in JsonRepositoryMethods resolves against
        /// the web application's root.
        /// </summary>
        private static string UserJsonRepository = "~/Models/JsonRepository/Users.js";
        private static string CreditCardJsonRepository = "~/Models/JsonRepository/CreditCards.js";
        private static string TransactionJsonRepository = "~/Models/JsonRepository/Transactions.js";
        private const string BusinessJsonRepository = "~/Models/JsonRepository/Businesses.js";
        private const string ProductTypeJsonRepository = "~/Models/JsonRepository/ProductTypes.js";
        private const string ProductJsonRepository = "~/Models/JsonRepository/Products.js";
        private const string PromotionJsonRepository = "~/Models/JsonRepository/Promotions.js";
        private const string CustomerJsonRepository = "~/Models/JsonRepository/Customers.js";
        private const string CustomerSiteJsonRepository = "~/Models/JsonRepository/CustomerSites.js";
        private const string RoundJsonRepository = "~/Models/JsonRepository/Rounds.js";
        /// <summary>
        /// Each get returns a new list. Edits to it stay in memory until the whole list is assigned
        /// back through the setter.
        /// </summary>
        public static List<Customer> Customers
        {
            get
            {
                return JsonRepositoryMethods.Read<Customer>(CustomerJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update<Customer>(value, CustomerJsonRepository);
            }
        }
        public static List<User> Users
        {
            get
            {
                return JsonRepositoryMethods.Read<User>(UserJsonRepository);
            }
            set
            {
                // Passwords are stored as salted hashes; one already hashed stays as it is.
                value.ForEach(u => u.Password = HashPassword(u.Password));
                // By this point the caller's own User objects already hold the hashed passwords,
                // because ForEach assigned into them in place.
                JsonRepositoryMethods.Update(value, UserJsonRepository);
            }
        }
        /// <summary>
        /// Prefix that marks a stored value as already hashed. HashPassword checks for it, so
        /// saving the same users again does not hash a hash.
        /// </summary>
        private const string PasswordHashMark = "PBKDF2$";
        /// <summary>
        /// The output is the mark, the Base64 salt, a dollar sign and the Base64 hash. The 16 salt
        /// bytes and 32 hash bytes encode to 24 and 44 Base64 characters, giving "PBKDF2$" plus 24
        /// characters, "$" and 44 characters.
        /// </summary>
        private static string HashPassword(string password)
        {
            // A null password passes through unchanged and is written as null.
            if (password == null || password.StartsWith(PasswordHashMark))
                return password;
            // A fresh random salt on every call makes the same password hash differently each
            // time. Checking a password therefore needs the stored salt to rerun the derivation.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            // Verifying a password must reuse the same salt, 10000 iterations, SHA-256 and a
            // 32-byte length, or the derived bytes will differ.
            using (Rfc2898DeriveBytes hash = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                return PasswordHashMark + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(hash.GetBytes(32));
        }
        public static List<CreditCard> CreditCards
        {
            get
            {
                return JsonRepositoryMethods.Read<CreditCard>(CreditCardJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, CreditCardJsonRepository);
            }
        }
        public static List<Transaction> Transactions
        {
            get
            {
                return JsonRepositoryMethods.Read<Transaction>(TransactionJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, TransactionJsonRepository);
            }
        }
        /// <summary>
        /// Backed by the CustomerSites file rather than a file named after Site.
        /// </summary>
        public static List<Site> Site
        {
            get
            {
                return JsonRepositoryMethods.Read<Site>(CustomerSiteJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, CustomerSiteJsonRepository);
            }
        }
        public static List<Round> Rounds
        {
            get
            {
                return JsonRepositoryMethods.Read<Round>(RoundJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, RoundJsonRepository);
            }
        }
        public static List<Business> Businesses
        {
            get
            {
                return JsonRepositoryMethods.Read<Business>(BusinessJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, BusinessJsonRepository);
            }
        }


        public static List<ProductType> ProductTypes
        {
            get
            {
                return JsonRepositoryMethods.Read<ProductType>(ProductTypeJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, ProductTypeJsonRepository);
            }
        }
        public static List<Promotion> Promotions
        {
            get
            {
                return JsonRepositoryMethods.Read<Promotion>(PromotionJsonRepository);
            }
            set
            {
                JsonRepositoryMethods.Update(value, PromotionJsonRepository);
            }
        }
    }
}
