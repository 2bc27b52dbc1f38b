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
        private static string UserXMLReposotry = "~/Models/JsonRepository/Users.js";
        private static string CreditCardXMLReposotry = "~/Models/JsonRepository/CreditCards.js";
        private static string TransactionXMLReposotry = "~/Models/JsonRepository/Transactions.js";
        private const string BusinessXMLReposotry = "~/Models/JsonRepository/Businesses.js";
        private const string ProductTypeXMLReposotry = "~/Models/JsonRepository/ProductTypes.js";
        private const string ProductXMLReposotry = "~/Models/JsonRepository/Products.js";
        private const string PromotionXMLReposotry = "~/Models/JsonRepository/Promotions.js";
        private const string CustomerXMLReposotry = "~/Models/JsonRepository/Customers.js";
        private const string CustomerSiteXMLReposotry = "~/Models/JsonRepository/CustomerSites.js";
        private const string RoundXMLReposotry = "~/Models/JsonRepository/Rounds.js";
        public static List<Customer> Customers
        {
            get
            {
                return JsonRepositoryMethods.Read<Customer>(CustomerXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update<Customer>(value, CustomerXMLReposotry);
            }
        }
        public static List<User> Users
        {
            get
            {
                return JsonRepositoryMethods.Read<User>(UserXMLReposotry);
            }
            set
            {
                // Passwords are stored as salted hashes; one already hashed stays as it is.
                value.ForEach(u => u.Password = HashPassword(u.Password));
                JsonRepositoryMethods.Update(value, UserXMLReposotry);
            }
        }
        private const string PasswordHashMark = "PBKDF2$";
        private static string HashPassword(string password)
        {
            if (password == null || password.StartsWith(PasswordHashMark))
                return password;
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (Rfc2898DeriveBytes hash = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                return PasswordHashMark + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(hash.GetBytes(32));
        }
        public static List<CreditCard> CreditCards
        {
            get
            {
                return JsonRepositoryMethods.Read<CreditCard>(CreditCardXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, CreditCardXMLReposotry);
            }
        }
        public static List<Transaction> Transactions
        {
            get
            {
                return JsonRepositoryMethods.Read<Transaction>(TransactionXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, TransactionXMLReposotry);
            }
        }
        public static List<Site> Site
        {
            get
            {
                return JsonRepositoryMethods.Read<Site>(CustomerSiteXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, CustomerSiteXMLReposotry);
            }
        }
        public static List<Round> Rounds
        {
            get
            {
                return JsonRepositoryMethods.Read<Round>(RoundXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, RoundXMLReposotry);
            }
        }
        public static List<Business> Businesses
        {
            get
            {
                return JsonRepositoryMethods.Read<Business>(BusinessXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, BusinessXMLReposotry);
            }
        }


        public static List<ProductType> ProductTypes
        {
            get
            {
                return JsonRepositoryMethods.Read<ProductType>(ProductTypeXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, ProductTypeXMLReposotry);
            }
        }
        public static List<Promotion> Promotions
        {
            get
            {
                return JsonRepositoryMethods.Read<Promotion>(PromotionXMLReposotry);
            }
            set
            {
                JsonRepositoryMethods.Update(value, PromotionXMLReposotry);
            }
        }
    }
}
