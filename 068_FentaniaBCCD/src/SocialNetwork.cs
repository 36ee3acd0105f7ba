/*
 * Social network kinds: the named ones are 0 to 5, and Other is 100.
 */
namespace Fentania.BC.CD
{
    public enum SocialNetwork
    {
        Facebook,
        Google,
        LinkedIn,
        MailRu,
        VK,
        Yandex,
        Other=100
    }
}
