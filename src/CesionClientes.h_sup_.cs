using Evlatia.Entities;
using Zeion.Entities;
