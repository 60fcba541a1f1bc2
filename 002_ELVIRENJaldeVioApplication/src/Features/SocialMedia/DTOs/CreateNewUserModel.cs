namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public class CreateNewUserModel
{
    public string Username { get; set; }
    public bool Active { get; set; }
    public string ClubCode { get; set; }
    public List<Club> Clubs { get; set; }
    public string Comments { get; set; }
    public string Email { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public int Level { get; set; }
    public string MemberNumber { get; set; }
    public string PhoneNumber { get; set; }
    public string Role { get; set; }
}

public class Club
{
    public string ClubCode { get; set; }
    public List<string> Shops { get; set; }
}
