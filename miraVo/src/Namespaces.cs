// Namespaces that Program.cs and the SQL classes import and that hold no type here: the forms stand in namespace
// miraVo, and hProgressBar (a progress-bar library) has no type in use.
namespace miraVo.Forms { }
namespace miraVo.Forms.Configuration.Availability { }
namespace miraVo.Forms.Configuration.Discount { }
namespace hProgressBar { }
