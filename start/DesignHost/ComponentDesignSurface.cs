// Visual Studio's designer part: a design surface whose type discovery service serves the project's
// business classes; components added to it are initialized by their designers (AuditTrail.Design, Security.Design).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using DevExpress.ExpressApp.AuditTrail;
using DevExpress.ExpressApp.Security;

namespace DesignHost {
    public class BusinessClassDiscoveryService : ITypeDiscoveryService {
        readonly IList<Type> types;
        public BusinessClassDiscoveryService(IEnumerable<Type> types) { this.types = types.ToList(); }
        public ICollection GetTypes(Type baseType, bool excludeGlobalTypes) {
            return types.Where(t => baseType == null || baseType.IsAssignableFrom(t)).ToList();
        }
    }

    // The surface's root: the component tray that the added components sit on.
    [Designer(typeof(DesignRootDesigner), typeof(IRootDesigner))]
    public class DesignRoot : Component { }

    public class DesignRootDesigner : ComponentDesigner, IRootDesigner {
        public ViewTechnology[] SupportedTechnologies { get { return new ViewTechnology[0]; } }
        public object GetView(ViewTechnology technology) { throw new NotSupportedException(); }
    }

    public class ComponentDesignSurface : IDisposable {
        public static readonly Type[] ComponentTypes = {
            typeof(AuditTrailModule), typeof(SecuritySimple), typeof(SecurityComplex),
            typeof(SecurityStrategyComplex), typeof(AuthenticationActiveDirectory)
        };
        readonly DesignSurface surface;

        public ComponentDesignSurface(IEnumerable<Type> businessClasses) {
            var services = new ServiceContainer();
            services.AddService(typeof(ITypeDiscoveryService), new BusinessClassDiscoveryService(businessClasses));
            surface = new DesignSurface(services);
            surface.BeginLoad(typeof(DesignRoot));
        }

        public IDesignerHost Host { get { return (IDesignerHost)surface.GetService(typeof(IDesignerHost)); } }

        // Adds a component the way the toolbox does: the host creates it, then its designer initializes it.
        public IComponent AddComponent(Type componentType) {
            IComponent component = Host.CreateComponent(componentType);
            (Host.GetDesigner(component) as IComponentInitializer)?.InitializeNewComponent(new Hashtable());
            return component;
        }

        public void Dispose() { surface.Dispose(); }
    }
}
