/*
 * Search fields as bit flags, each a distinct power of two from 1 to 4096, so FirstName | LastName
 * gives 12, and None, 0, means no field.
 */
using System;

namespace priviLia
{
    [Flags]
    public enum SearchCriteria
    {
        None = 0,
        CreditCardNumber = 1 ,
        CustomerName = 2,
        FirstName = 4,
        LastName = 8 ,
        SecondName = 16,
        LoyaltyCardNumber = 32 ,
        ReservationNumber = 64 ,
        RoomNumber = 128 ,
        Email = 256 ,
        Phone = 512 ,
        SecretWord = 1024 ,
        CustomerID = 2048,
        PassportNumber = 4096
    }
}
