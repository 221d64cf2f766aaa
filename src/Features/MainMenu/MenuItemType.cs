/*
 * Lists the main menu entries, from a new intervention to logout.
 */
namespace DraraRel.Features.MainMenu
{
    public enum MenuItemType
    {
        NewIntervention,
        Interventions,
        Map,
        Costumer,
        Calendar,
        Configurations,
        Logout
    }
}
