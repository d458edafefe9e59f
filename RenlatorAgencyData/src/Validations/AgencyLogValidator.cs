/*
 * FluentValidation rules for AgencyLog that require a non-empty TableName of at most 50
 * characters.
 */
using FluentValidation;
using Renlator.Agency.Data;
namespace Renlator.Agency.Data.Validations
{
	public class AgencyLogValidator : AbstractValidator<AgencyLog>
	{
		public AgencyLogValidator()
		{
		  RuleFor(log => log.TableName)
			.NotEmpty()
			.WithMessage("Tablo adı boş olamaz")
			.Length(0, 50);
		   
		}

	}
}
