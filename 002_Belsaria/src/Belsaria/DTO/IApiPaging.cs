/*
 * Paging and sorting request values, where Skip and Take give the row window directly.
 */
namespace Belsaria.DTO
{
    public interface IApiPaging
    {
        string SortField { get; }

        bool IsDescending { get; }

        int PageSize { get; }
        
        int PageNumber { get; }
        
        int Skip { get; }

        int Take { get; }
    }
}
